/*
 * Base class for local random-read servants. Subclasses implement single-key and key-list lookups
 * and key-existence checks over recordsets. This class reports itself available and keeps the
 * DbRandomReadServantHandle set by its handle. GetServantHandle throws NoServantHandleException
 * while no handle is stored, so callers never receive null.
 */
using no.fast.middleware;

namespace no.fast.dsinterfaces.storageservice
{
    public abstract class AbstractDbRandomReadServant : IDbRandomRead
    {
        private DbRandomReadServantHandle servantHandle;

        public abstract no.fast.messages.storageservice.IDbRecordset Get(string Key);

        public abstract no.fast.messages.storageservice.IDbRecordsetlist GetList(no.fast.messages.storageservice.IDbKeylist Keys);

        public abstract bool HasKey(string Key);

        public abstract no.fast.messages.storageservice.IDbKeylist HasKeylist(no.fast.messages.storageservice.IDbKeylist Keys);

        public AbstractDbRandomReadServant()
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
        public DbRandomReadServantHandle GetServantHandle()
        {
            // The null check turns a missing handle into an exception at the point of use rather
            // than a null passed on to a name-service lookup.
            if (servantHandle == null)
                throw new NoServantHandleException("");
            return servantHandle;
        }

        /// <summary>
        /// Sets the servant handle.
        /// </summary>
        public void SetServantHandle(DbRandomReadServantHandle servantHandle)
        {
            // Replaces any stored handle. Setting null brings back the throwing behaviour of
            // GetServantHandle.
            this.servantHandle = servantHandle;
        }
    }
}
