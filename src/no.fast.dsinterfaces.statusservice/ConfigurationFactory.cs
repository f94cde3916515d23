/*
 * Looks up a remote configuration object by component name and wraps it for callers: it builds a
 * ServantName from the name, the fixed interface name and the version, resolves it through the
 * middleware name service, narrows the result and returns a ConfigurationStubBridge. A null narrow
 * result, BAD_PARAM or OBJECT_NOT_EXIST all become ResolveException; any other exception passes
 * through.
 */
using System;
using no.fast.middleware;
using interfaces.statusservice;


namespace no.fast.dsinterfaces.statusservice
{

	public class ConfigurationFactory
	{

		private static String versionNumber = "1.1";
		private static String interfaceName = "configuration";

		public static IConfiguration CreateConfiguration(String name)
		{
			ServantName servantName = new ServantName(name, interfaceName, versionNumber);
			configuration stub;
			try
			{
				stub = configurationHelper.Narrow(Middleware.GetNameService().Resolve(servantName));
				if (stub == null)
				{
					throw new ResolveException("Can't narrow reference to type configuration from component " + name + "(or it was nil)");
				}
				return new ConfigurationStubBridge(stub);
			}
			catch (CORBA.BAD_PARAM e)
			{
				throw new ResolveException("Unable to contact name service when trying to resolve " + name, e);
			}
			catch (CORBA.OBJECT_NOT_EXIST e)
			{
				throw new ResolveException("Unable to contact name service when trying to resolve " + name, e);
			}
		}
	}
}
