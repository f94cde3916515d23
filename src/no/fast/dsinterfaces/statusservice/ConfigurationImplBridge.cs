/*
 * Server-side POA servant, visible only inside its assembly, that receives configuration calls
 * from the ORB and forwards each one unchanged to an IConfiguration implementation. The arguments
 * are plain integers and booleans, so no Packer conversion is needed. Only middleware
 * SystemException is caught, and it is rethrown as it is; every other exception from the
 * implementation leaves the bridge untouched.
 */
using System;
using CORBA;
using interfaces.statusservice;
using PortableServer;
using no.fast.middleware;

namespace no.fast.dsinterfaces.statusservice
{
	class ConfigurationImplBridge: configurationPOA
	{
		private IConfiguration impl;

		public ConfigurationImplBridge(IConfiguration impl)
		{
			this.impl = impl;
		}


		public override void SetConfiguration(int sscount, int ftlevel)
		{
			try
			{
				impl.SetConfiguration(sscount, ftlevel);
			}
			catch (no.fast.middleware.SystemException e)
			{
			    throw e;
            }
		}

		public override void StatusChange(int id, bool up)
		{
			try
			{
				impl.StatusChange(id, up);
			}
			catch (no.fast.middleware.SystemException e)
			{
			    throw e;
			}
		}

		public override void Shutdown()
		{
			try
			{
				impl.Shutdown();
			}
			catch (no.fast.middleware.SystemException e)
			{
			    throw e;
			}
		}

		public override void SetIndexEngineConfig(int index_column_count)
		{
			try
			{
				impl.SetIndexEngineConfig(index_column_count);
			}
			catch (no.fast.middleware.SystemException e)
			{
			    throw e;
			}
		}

		public override void IndexEngineStatusChange(int rts_column, bool up)
		{
			try
			{
				impl.IndexEngineStatusChange(rts_column, up);
			}
			catch (no.fast.middleware.SystemException e)
			{
			    throw e;
			}
		}
	}
}
