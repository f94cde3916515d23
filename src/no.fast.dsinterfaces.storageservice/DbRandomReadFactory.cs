/*
 * Resolves a named component's db_random_read object through the middleware name service and
 * returns it wrapped as a client-side IDbRandomRead. The lookup key combines the given component
 * name with the fixed interface name and version 1.1. A null narrowed reference, or a BAD_PARAM or
 * OBJECT_NOT_EXIST error during resolve or narrow, is reported as a ResolveException that names
 * the component.
 */
namespace no.fast.dsinterfaces.storageservice
{
	public class DbRandomReadFactory
	{
		static string versionNumber = "1.1";
		static string interfaceName = "db_random_read";

	public static IDbRandomRead CreateDbRandomRead(string name)
	{
		no.fast.middleware.ServantName servantName =
			new no.fast.middleware.ServantName(name, interfaceName, versionNumber);
		try {
		interfaces.storageservice.db_random_read obj =
			interfaces.storageservice.db_random_readHelper.Narrow(no.fast.middleware.Middleware.GetNameService()
														.Resolve(servantName));
		if (obj == null)
			throw new no.fast.middleware.ResolveException("Can't narrow reference to type " +
								 "db_random_read from component " + name + "(or it was nil)");
		return new DbRandomReadStubBridge(obj);
		} catch (CORBA.BAD_PARAM e) {
		throw new no.fast.middleware.ResolveException ("Unable to contact name service " +
								  "when trying to resolve " + name, e);
		} catch (CORBA.OBJECT_NOT_EXIST e) {
		throw new no.fast.middleware.ResolveException ("Unable to contact name service " +
								  "when trying to resolve " + name, e);
		}
	}
	}
}
