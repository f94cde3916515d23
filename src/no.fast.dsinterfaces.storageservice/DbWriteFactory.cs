/*
 * Resolves a named component's db_write object through the middleware name service, using the
 * interface name db_write and version 1.1, and wraps it as a client-side IDbWrite. A null narrowed
 * reference, BAD_PARAM or OBJECT_NOT_EXIST is reported as a ResolveException that names the
 * component.
 */
namespace no.fast.dsinterfaces.storageservice
{
	public class DbWriteFactory
	{
		static string versionNumber = "1.1";
		static string interfaceName = "db_write";

	public static IDbWrite CreateDbWrite(string name)
	{
		no.fast.middleware.ServantName servantName =
			new no.fast.middleware.ServantName(name, interfaceName, versionNumber);
		try {
		interfaces.storageservice.db_write obj =
			interfaces.storageservice.db_writeHelper.Narrow(no.fast.middleware.Middleware.GetNameService()
														.Resolve(servantName));
		if (obj == null)
			throw new no.fast.middleware.ResolveException("Can't narrow reference to type " +
								 "db_write from component " + name + "(or it was nil)");
		return new DbWriteStubBridge(obj);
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
