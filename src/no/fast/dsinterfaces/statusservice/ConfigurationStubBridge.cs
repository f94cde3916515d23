/*
 * Client-side IConfiguration adapter around a remote configuration stub, as returned by
 * ConfigurationFactory. Each operation passes its integer and boolean arguments straight to the
 * stub, and a CORBA system exception from the call is wrapped in a middleware SystemException with
 * an empty message and the original as inner exception. IsAvailable probes the remote object and
 * reports false on any failure.
 */
using no.fast.middleware;
using interfaces.statusservice;

namespace no.fast.dsinterfaces.statusservice
{

	public class ConfigurationStubBridge:IConfiguration
	{
		private configuration stub;

		public bool IsAvailable()
		{
			bool available = false;

			try
			{
				// Only a completed probe saying the object exists yields true; a communication
				// error is swallowed by the empty catch.
				if (!this.GetCorbaStub().NonExistent_()) available = true;
			}
			catch (System.Exception)
			{
			}
			return available;
		}

		public ConfigurationStubBridge(configuration stub)
		{
			this.stub = stub;
		}

		public configuration GetCorbaStub()
		{
			return this.stub;
		}

		public void SetConfiguration(int Sscount, int Ftlevel)
		{
			try
			{
				stub.SetConfiguration(Sscount, Ftlevel);
			}
			catch (CORBA.SystemException e)
			{
				throw new no.fast.middleware.SystemException("", e);
			}
        }

		public void StatusChange(int Id, bool Up)
		{
			try
			{
				stub.StatusChange(Id, Up);
			}
			catch (CORBA.SystemException e)
			{
				throw new no.fast.middleware.SystemException("", e);
			}
        }

		public void Shutdown()
		{
			try
			{
				stub.Shutdown();
			}
			catch (CORBA.SystemException e)
			{
				throw new no.fast.middleware.SystemException("", e);
			}
        }

		public void SetIndexEngineConfig(int IndexColumnCount)
		{
			try
			{
				stub.SetIndexEngineConfig(IndexColumnCount);
			}
			catch (CORBA.SystemException e)
			{
				throw new no.fast.middleware.SystemException("", e);
			}
        }

		public void IndexEngineStatusChange(int RtsColumn, bool Up)
		{
			try
			{
				stub.IndexEngineStatusChange(RtsColumn, Up);
			}
			catch (CORBA.SystemException e)
			{
				throw new no.fast.middleware.SystemException("", e);
			}
        }
	}
}
