/*
 * Base class for local sequential-read servants. Subclasses provide First, Next and Last recordset
 * access, a Length count and Close. This class always reports itself available and keeps the
 * DbSequentialReadServantHandle. GetServantHandle throws NoServantHandleException until that
 * handle has been set.
 */
using no.fast.middleware;

namespace no.fast.dsinterfaces.storageservice
{
    public abstract class AbstractDbSequentialReadServant : IDbSequentialRead
    {
        private DbSequentialReadServantHandle servantHandle;

        public abstract no.fast.messages.storageservice.IDbRecordset First();

        public abstract no.fast.messages.storageservice.IDbRecordset Next();

        public abstract no.fast.messages.storageservice.IDbRecordset Last();

        public abstract int Length();

        public abstract void Close();

        public AbstractDbSequentialReadServant()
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
        public DbSequentialReadServantHandle GetServantHandle()
        {
            // Throwing here means a servant that was never given a handle fails when its handle is
            // first needed, not later with a null reference.
            if (servantHandle == null)
                throw new NoServantHandleException("");
            return servantHandle;
        }

        /// <summary>
        /// Sets the servant handle.
        /// </summary>
        public void SetServantHandle(DbSequentialReadServantHandle servantHandle)
        {
            // Overwrites any earlier handle without a check; null makes GetServantHandle throw
            // again.
            this.servantHandle = servantHandle;
        }
    }
}
