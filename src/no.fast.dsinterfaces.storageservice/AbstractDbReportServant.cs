/*
 * Base class for local report servants. Subclasses implement reporting single recordsets or lists
 * of them and flushing. This class reports itself available and stores the DbReportServantHandle,
 * whose absence makes GetServantHandle throw NoServantHandleException.
 */
using no.fast.middleware;

namespace no.fast.dsinterfaces.storageservice
{
    public abstract class AbstractDbReportServant : IDbReport
    {
        private DbReportServantHandle servantHandle;

        public abstract void Report(no.fast.messages.storageservice.IDbRecordset Record);

        public abstract void ReportList(no.fast.messages.storageservice.IDbRecordsetlist Records);

        public abstract void Flush();

        public AbstractDbReportServant()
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
        public DbReportServantHandle GetServantHandle()
        {
            // A handle only exists after one has been assigned through SetServantHandle. Until
            // then this throws instead of returning null.
            if (servantHandle == null)
                throw new NoServantHandleException("");
            return servantHandle;
        }

        /// <summary>
        /// Sets the servant handle.
        /// </summary>
        public void SetServantHandle(DbReportServantHandle servantHandle)
        {
            // Overwrites any earlier handle without a check.
            this.servantHandle = servantHandle;
        }
    }
}
