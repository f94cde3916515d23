/*
 * Base class for local write servants. Subclasses implement setting and removing single records or
 * lists, removing all records and flushing. This class reports itself available and stores the
 * DbWriteServantHandle. GetServantHandle throws NoServantHandleException while no handle has been
 * set, so a missing link to the middleware shows up at the first lookup.
 */
using no.fast.middleware;

namespace no.fast.dsinterfaces.storageservice
{
    public abstract class AbstractDbWriteServant : IDbWrite
    {
        private DbWriteServantHandle servantHandle;

        public abstract void Set(no.fast.messages.storageservice.IDbRecordset Record);

        public abstract void SetList(no.fast.messages.storageservice.IDbRecordsetlist Records);

        public abstract void Remove(string Key);

        public abstract void RemoveList(no.fast.messages.storageservice.IDbKeylist Keys);

        public abstract void RemoveAll();

        public abstract void Flush();

        public AbstractDbWriteServant()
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
        public DbWriteServantHandle GetServantHandle()
        {
            // The exception carries an empty message. Only its type tells the caller that the
            // handle was never set.
            if (servantHandle == null)
                throw new NoServantHandleException("");
            return servantHandle;
        }

        /// <summary>
        /// Sets the servant handle.
        /// </summary>
        public void SetServantHandle(DbWriteServantHandle servantHandle)
        {
            // Overwrites any earlier handle without a check; null makes GetServantHandle throw
            // again.
            this.servantHandle = servantHandle;
        }
    }
}
