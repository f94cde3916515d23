/*
 * Base for in-process implementations of IUpdate, whose abstract members cover batch registration
 * with a content callback, routing lookups, completion reports from processing and indexing, and
 * collection management. The class itself answers IsAvailable with true and stores an
 * UpdateServantHandle. GetServantHandle throws NoServantHandleException until SetServantHandle has
 * been called with a non-null handle.
 */
using interfaces.statusservice;
using no.fast.messages.documentmessages;
using documentprocessing = no.fast.dsinterfaces.documentprocessing;

namespace no.fast.dsinterfaces.statusservice
{
    public abstract class AbstractUpdateServant : IUpdate
    {
        public AbstractUpdateServant() {}

        private UpdateServantHandle        servantHandle;


        public bool IsAvailable()
        {
            return true;
        }

        public UpdateServantHandle GetServantHandle()
        {
            if (servantHandle==null)
                throw new no.fast.middleware.NoServantHandleException("");
            else
                return servantHandle;
        }

        /// <summary>
        /// Passing null puts the servant back in the state where GetServantHandle throws.
        /// </summary>
        public void SetServantHandle(UpdateServantHandle servantHandle)
        {
            this.servantHandle = servantHandle;
        }

        /// <summary>
        /// The callback and its options come with each batch registration, unlike IStatus, where
        /// they are registered in a separate call.
        /// </summary>
        public abstract void RegisterAddBatch(IDocumentIdBatch Batch, documentprocessing.IContentCallback Cb, IContentCallbackOptions CbOpt);
        public abstract void RegisterUpdateBatch(IDocumentIdBatch Batch, documentprocessing.IContentCallback Cb, IContentCallbackOptions CbOpt);
        public abstract void RegisterDeleteBatch(IDocumentIdBatch Batch, documentprocessing.IContentCallback Cb, IContentCallbackOptions CbOpt);
        public abstract IRoutingInfo GetRoutingInfo(string BatchId);
        public abstract void CompletedByProcessingEngine(string BatchId, IStatusUpdate Update);
        public abstract void PersistedByIndexingEngine(string BatchId, int RtsColumn, IStatusUpdate Update);
        public abstract void AddCollection(string Collection);
        public abstract void RemoveCollection(string Collection);
        public abstract void CollectionRemovedFromRts(string Collecton, int RtsColumn);
    }
}
