/*
 * Base class for local access factories that hand out random-read, sequential-read, write and
 * report objects for a named table. Subclasses implement the four Get methods. This class stores
 * the DbAccessFactoryServantHandle, and GetServantHandle throws NoServantHandleException until one
 * is set. CacheManagerImplBridge.AccessFactory relies on this handle to turn a local factory into
 * a remote reference.
 */
using no.fast.middleware;

namespace no.fast.dsinterfaces.storageservice
{
    public abstract class AbstractDbAccessFactoryServant : IDbAccessFactory
    {
        private DbAccessFactoryServantHandle servantHandle;

        public abstract IDbRandomRead GetRandomRead(string Table);

        public abstract IDbSequentialRead GetSequentialRead(string Table);

        public abstract IDbWrite GetWrite(string Table);

        public abstract IDbReport GetReport(string Table);

        public AbstractDbAccessFactoryServant()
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
        public DbAccessFactoryServantHandle GetServantHandle()
        {
            // Throwing here rather than returning null means CacheManagerImplBridge.AccessFactory
            // fails at this call when a factory was never given a handle.
            if (servantHandle == null)
                throw new NoServantHandleException("");
            return servantHandle;
        }

        /// <summary>
        /// Sets the servant handle.
        /// </summary>
        public void SetServantHandle(DbAccessFactoryServantHandle servantHandle)
        {
            // Overwrites any earlier handle without a check.
            this.servantHandle = servantHandle;
        }
    }
}
