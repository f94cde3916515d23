/*
 * Exposes an AbstractCacheManagerServant to the middleware under the interface name
 * "cache_manager" and version "1.1". The constructor wraps the servant in a
 * CacheManagerImplBridge, which GetPOAServant returns to the POA. Create also stores the handle on
 * the servant, so GetServantHandle there stops throwing.
 */
using no.fast.middleware;

namespace no.fast.dsinterfaces.storageservice
{
    public class CacheManagerServantHandle : AbstractServantHandle
    {
        static private string versionNumber = "1.1";
        // Interface name for commons use
        static private string interfaceName = "cache_manager";

        CacheManagerImplBridge bridge;
        AbstractCacheManagerServant servant;

        public CacheManagerServantHandle(string type, string version, AbstractCacheManagerServant servant)
            : base(type, version)
        {
            this.servant = servant;
            // Built once, so every GetPOAServant call returns the same bridge instance.
            this.bridge = new CacheManagerImplBridge(this.servant);
        }

        public override PortableServer.Servant GetPOAServant()
        {
            return this.bridge;
        }

        public AbstractCacheManagerServant GetCacheManager()
        {
            return servant;
        }

        /// <summary>
        /// Creates a CacheManagerServantHandle.
        /// </summary>
        static public CacheManagerServantHandle Create(AbstractCacheManagerServant servant)
        {
            // Create is the path that links both directions. Using the constructor alone leaves
            // the servant without a handle.
            CacheManagerServantHandle h = new CacheManagerServantHandle(
                interfaceName, versionNumber, servant);
            servant.SetServantHandle(h);
            return h;
        }
    }
}
