/*
 * Looks up a named component's cache manager through the middleware name service, using the
 * interface name "cache_manager" and version "1.1". The reference is returned wrapped in a
 * CacheManagerStubBridge, so callers work only with ICacheManager. A null narrowed reference,
 * BAD_PARAM and OBJECT_NOT_EXIST all surface as ResolveException, so callers need handle only one
 * exception type for these lookup failures.
 */
using no.fast.middleware;

namespace no.fast.dsinterfaces.storageservice
{
    public class CacheManagerFactory
    {
        static private string versionNumber = "1.1";
        static private string interfaceName = "cache_manager";

        static public ICacheManager CreateCacheManager(string name)
        {
            ServantName n = new no.fast.middleware.ServantName(name,
                interfaceName, versionNumber);
            try
            {
                interfaces.storageservice.cache_manager obj =
                    interfaces.storageservice.cache_managerHelper.Narrow(
                    Middleware.GetNameService().Resolve(n));
                // A null result from Narrow becomes a ResolveException naming the component,
                // rather than a bridge around a null stub.
                if (obj == null)
                    throw new ResolveException(
                        "Can't narrow reference to type cache_manager" +
                        " from component " + name + "(or it was nil)");
                else
                    return new CacheManagerStubBridge(obj);
            }
            catch (CORBA.BAD_PARAM e)
            {
                // BAD_PARAM and OBJECT_NOT_EXIST produce the same message, with the original
                // exception kept as inner. Other ORB exceptions are not caught here and propagate
                // as thrown.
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
