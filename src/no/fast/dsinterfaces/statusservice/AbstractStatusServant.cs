/*
 * Base for in-process implementations of IStatus: the seven status operations are left abstract,
 * and StatusImplBridge calls them after unpacking the incoming bytes. The class itself only
 * answers IsAvailable with true and keeps the StatusServantHandle that StatusServantHandle.Create
 * sets. GetServantHandle throws NoServantHandleException while no handle is set, so the servant
 * has to go through Create before its handle is asked for.
 */
using interfaces.statusservice;
using no.fast.messages.documentmessages;
using documentprocessing = no.fast.dsinterfaces.documentprocessing;

namespace no.fast.dsinterfaces.statusservice
{
    public abstract class AbstractStatusServant : IStatus
    {
        public AbstractStatusServant() {}

        private StatusServantHandle        servantHandle;


        public bool IsAvailable()
        {
            return true;
        }

        public StatusServantHandle GetServantHandle()
        {
            if (servantHandle==null)
                throw new no.fast.middleware.NoServantHandleException("");
            else
                return servantHandle;
        }

        public void SetServantHandle(StatusServantHandle servantHandle)
        {
            this.servantHandle = servantHandle;
        }

        /// <summary>
        /// An implementation may throw InRecoveryMode here; StatusImplBridge turns it into the
        /// remote in_recovery_mode.
        /// </summary>
        public abstract IBatchStatus GetBatchStatus(string BatchId);
        public abstract IBatchInfo GetBatchInfo(string BatchId);
        public abstract IDocumentStatus GetDocumentStatus(IDocumentId DocId);
        public abstract IDocumentStatusBatch GetDocumentStatusBatch(IDocumentIdBatch DocIds);
        public abstract IBatchList GetBatchList(IDocumentId DocId);
        public abstract ICollectionInfo GetCollectionInfo(string Collection);
        public abstract void RegisterCallbackListener(documentprocessing.IContentCallback Cb, IContentCallbackOptions CbOpt);
    }
}
