/*
 * Same lookup pattern for the update interface: a ServantName from the name, interface name and
 * version, a name service resolve, a narrow with updateHelper, and a wrap in UpdateStubBridge.
 * ResolveException replaces a null narrow result as well as BAD_PARAM or OBJECT_NOT_EXIST, and any
 * other exception propagates unchanged.
 */
using System;
using no.fast.middleware;
using interfaces.statusservice;


namespace no.fast.dsinterfaces.statusservice
{

	public class UpdateFactory
	{

		private static String versionNumber = "1.1";
		private static String interfaceName = "update";

		public static IUpdate CreateUpdate(String name)
		{
			ServantName servantName = new ServantName(name, interfaceName, versionNumber);
			update stub;
			try
			{
				stub = updateHelper.Narrow(Middleware.GetNameService().Resolve(servantName));
				if (stub == null)
				{
					throw new ResolveException("Can't narrow reference to type update from component " + name + "(or it was nil)");
				}
				return new UpdateStubBridge(stub);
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
