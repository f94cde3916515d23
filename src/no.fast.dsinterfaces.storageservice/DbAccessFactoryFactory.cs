/*
 * Looks up a named component's access factory through the middleware name service, using the
 * interface name "db_access_factory" and version "1.1", and returns it wrapped in a
 * DbAccessFactoryStubBridge. A null narrowed reference, BAD_PARAM and OBJECT_NOT_EXIST are all
 * reported as ResolveException. This follows the same steps as CacheManagerFactory, which does the
 * lookup for cache managers.
 */
using no.fast.middleware;

namespace no.fast.dsinterfaces.storageservice
{
    public class DbAccessFactoryFactory
    {
        static private string versionNumber = "1.1";
        static private string interfaceName = "db_access_factory";

        static public IDbAccessFactory CreateDbAccessFactory(string name)
        {
            ServantName n = new no.fast.middleware.ServantName(name,
                interfaceName, versionNumber);
            try
            {
                interfaces.storageservice.db_access_factory obj =
                    interfaces.storageservice.db_access_factoryHelper.Narrow(
                    Middleware.GetNameService().Resolve(n));
                // A null result from Narrow becomes a ResolveException naming the component,
                // rather than a bridge around a null stub.
                if (obj == null)
                    throw new ResolveException(
                        "Can't narrow reference to type db_access_factory" +
                        " from component " + name + "(or it was nil)");
                else
                    return new DbAccessFactoryStubBridge(obj);
            }
            catch (CORBA.BAD_PARAM e)
            {
                // Both caught ORB errors get the same message, with the original exception kept as
                // inner. Other ORB exceptions propagate as thrown.
                throw new ResolveException(
                    "Unable to contact name service when trying to resolve " +
                    name, e);
            }
            catch (CORBA.OBJECT_NOT_EXIST e)
            {
                throw new ResolveException(
                    "Unable to contact name service when trying to resolve " +
                    name, e);
            }
        }
    }
}
