/*
 * Base class for local cache manager implementations. Subclasses supply table creation, removal
 * and lookup plus the access factory, while this class reports itself available and holds the
 * CacheManagerServantHandle that ties it to the middleware. CacheManagerServantHandle.Create sets
 * that handle. Before then, GetServantHandle throws NoServantHandleException instead of returning
 * null.
 */
using no.fast.middleware;

namespace no.fast.dsinterfaces.storageservice
{
    public abstract class AbstractCacheManagerServant : ICacheManager
    {
        private CacheManagerServantHandle servantHandle;

        public abstract void CreateTable(string Table);

        public abstract void RemoveTable(string Table);

        public abstract bool HasTable(string Table);

        public abstract IDbAccessFactory AccessFactory();

        public AbstractCacheManagerServant()
        {
        }

        /// <summary>
        /// Is the servant available?
        /// </summary>
        public bool IsAvailable()
        {
            return true;
        }

        /// <summary>
        /// Gets the servant handle.
        /// </summary>
        public CacheManagerServantHandle GetServantHandle()
        {
            if (servantHandle == null)
                throw new NoServantHandleException("");
            return servantHandle;
        }

        /// <summary>
        /// Sets the servant handle.
        /// </summary>
        public void SetServantHandle(CacheManagerServantHandle servantHandle)
        {
            // There is no check for an existing handle. A second call replaces the first, and
            // passing null makes GetServantHandle throw again.
            this.servantHandle = servantHandle;
        }
    }
}
