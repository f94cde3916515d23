/*
 * Implements IUpdate on the calling side on top of a remote update stub. Each method packs message
 * objects into bytes with the Packer singleton, calls the stub, and maps IDL user exceptions back
 * to local domain exceptions built from the What field. ORB system exceptions become
 * middleware.SystemException, with the original kept as the inner exception. Batch registration
 * also turns the caller's IContentCallback into a remote content_callback reference. An existing
 * stub bridge is unwrapped, and a local servant is looked up through the name service by its
 * servant handle. UpdateImplBridge performs the reverse of these steps.
 */
using System;
using no.fast.middleware;

namespace no.fast.dsinterfaces.statusservice
{
    public class UpdateStubBridge : IUpdate
    {
        /// <summary>
        /// The remote reference every call goes through. It is set only in the constructor and
        /// returned unchanged by GetCorbaStub.
        /// </summary>
        private interfaces.statusservice.update stub;

        /// <summary>
        /// Returns true only when the NonExistent_ probe answers false. Any exception from the
        /// probe, including one caused by a null stub or an unreachable object, is swallowed and
        /// reported as not available rather than thrown.
        /// </summary>
        public bool IsAvailable()
        {
            bool available = false;
            try
            {
                if (!GetCorbaStub().NonExistent_())
                    available = true;
            }
            catch (Exception)
            {
                // Not available
            }
            return available;
        }

        public UpdateStubBridge(interfaces.statusservice.update stub)
        {
            this.stub = stub;
        }

        public interfaces.statusservice.update GetCorbaStub()
        {
            return stub;
        }

        /// <summary>
        /// The callback must be either a ContentCallbackStubBridge or an
        /// AbstractContentCallbackServant. Any other IContentCallback type fails the cast, and a
        /// null callback fails when GetServantHandle is called on it. Neither failure is mapped
        /// here.
        /// </summary>
        public void RegisterAddBatch(no.fast.messages.documentmessages.IDocumentIdBatch Batch, no.fast.dsinterfaces.documentprocessing.IContentCallback Cb, no.fast.messages.documentmessages.IContentCallbackOptions CbOpt)
        {
            interfaces.documentprocessing.content_callback cbTmp;
            // Unwrapping avoids a name-service lookup and sends the exact remote reference on. For
            // example, a callback that arrived through UpdateImplBridge is passed to another
            // update service as the same object.
            if (Cb is no.fast.dsinterfaces.documentprocessing.ContentCallbackStubBridge)
            {
                no.fast.dsinterfaces.documentprocessing.ContentCallbackStubBridge cBr = (no.fast.dsinterfaces.documentprocessing.ContentCallbackStubBridge)Cb;
                // it is a DocumentProcessing stubbridge. Get CORBA object it is carrying.
                cbTmp = cBr.GetCorbaStub();
            }
            else
            {

                try
                {
                    // A local servant is made reachable by resolving its servant handle to an
                    // object reference through the name service and narrowing that reference to
                    // content_callback.
                    AbstractServantHandle m = ((no.fast.dsinterfaces.documentprocessing.AbstractContentCallbackServant)Cb).GetServantHandle();
                    CORBA.Object co = Middleware.GetNameService().GetObject(m);
                    cbTmp = interfaces.documentprocessing.content_callbackHelper.Narrow(co);
                }
                catch (NoServantHandleException e)
                {
                    // A missing handle becomes a MiddlewareException, while an inactive servant
                    // becomes a middleware.SystemException, so callers can tell the two cases
                    // apart by type.
                    throw new MiddlewareException("No servant handle exception", e);
                }
                catch (ServantNotActiveException e)
                {
                    throw new middleware.SystemException("Servant not active", e);
                }
            }


            // Packing runs inside this try, but only the IDL and ORB exception types below are
            // caught. Any other exception from packing propagates as thrown.
            try
            {
                stub.RegisterAddBatch(no.fast.messages.documentmessages.Packer.Instance.Pack(Batch), cbTmp, no.fast.messages.documentmessages.Packer.Instance.Pack(CbOpt));
            }
            catch (interfaces.statusservice.in_recovery_mode error)
            {
                // Each IDL error's What text becomes the message of the matching local exception.
                // This is the inverse of UpdateImplBridge's GetWhat mapping.
                throw new InRecoveryMode(error.What);
            }
            catch (interfaces.statusservice.unknown_collection_error error)
            {
                throw new UnknownCollectionError(error.What);
            }
            catch (interfaces.statusservice.configuration_error error)
            {
                throw new ConfigurationError(error.What);
            }
            catch (interfaces.statusservice.currently_known_batch_id error)
            {
                throw new CurrentlyKnownBatchId(error.What);
            }
            catch (CORBA.SystemException e)
            {
                // ORB-level failures, such as communication errors, are wrapped with an empty
                // message. The original exception stays available as the inner exception.
                throw new middleware.SystemException("", e);
            }
        }

        /// <summary>
        /// Same callback conversion and error mapping as RegisterAddBatch; only the remote
        /// operation differs.
        /// </summary>
        public void RegisterUpdateBatch(no.fast.messages.documentmessages.IDocumentIdBatch Batch, no.fast.dsinterfaces.documentprocessing.IContentCallback Cb, no.fast.messages.documentmessages.IContentCallbackOptions CbOpt)
        {
            interfaces.documentprocessing.content_callback cbTmp;
            if (Cb is no.fast.dsinterfaces.documentprocessing.ContentCallbackStubBridge)
            {
                no.fast.dsinterfaces.documentprocessing.ContentCallbackStubBridge cBr = (no.fast.dsinterfaces.documentprocessing.ContentCallbackStubBridge)Cb;
                // it is a DocumentProcessing stubbridge. Get CORBA object it is carrying.
                cbTmp = cBr.GetCorbaStub();
            }
            else
            {

                try
                {
                    AbstractServantHandle m = ((no.fast.dsinterfaces.documentprocessing.AbstractContentCallbackServant)Cb).GetServantHandle();
                    CORBA.Object co = Middleware.GetNameService().GetObject(m);
                    cbTmp = interfaces.documentprocessing.content_callbackHelper.Narrow(co);
                }
                catch (NoServantHandleException e)
                {
                    throw new MiddlewareException("No servant handle exception", e);
                }
                catch (ServantNotActiveException e)
                {
                    throw new middleware.SystemException("Servant not active", e);
                }
            }


            try
            {
                stub.RegisterUpdateBatch(no.fast.messages.documentmessages.Packer.Instance.Pack(Batch), cbTmp, no.fast.messages.documentmessages.Packer.Instance.Pack(CbOpt));
            }
            catch (interfaces.statusservice.in_recovery_mode error)
            {
                throw new InRecoveryMode(error.What);
            }
            catch (interfaces.statusservice.unknown_collection_error error)
            {
                throw new UnknownCollectionError(error.What);
            }
            catch (interfaces.statusservice.configuration_error error)
            {
                throw new ConfigurationError(error.What);
            }
            catch (interfaces.statusservice.currently_known_batch_id error)
            {
                throw new CurrentlyKnownBatchId(error.What);
            }
            catch (CORBA.SystemException e)
            {
                throw new middleware.SystemException("", e);
            }
        }

        /// <summary>
        /// Same callback conversion and error mapping as RegisterAddBatch, calling the remote
        /// RegisterDeleteBatch.
        /// </summary>
        public void RegisterDeleteBatch(no.fast.messages.documentmessages.IDocumentIdBatch Batch, no.fast.dsinterfaces.documentprocessing.IContentCallback Cb, no.fast.messages.documentmessages.IContentCallbackOptions CbOpt)
        {
            interfaces.documentprocessing.content_callback cbTmp;
            if (Cb is no.fast.dsinterfaces.documentprocessing.ContentCallbackStubBridge)
            {
                no.fast.dsinterfaces.documentprocessing.ContentCallbackStubBridge cBr = (no.fast.dsinterfaces.documentprocessing.ContentCallbackStubBridge)Cb;
                // it is a DocumentProcessing stubbridge. Get CORBA object it is carrying.
                cbTmp = cBr.GetCorbaStub();
            }
            else
            {

                try
                {
                    AbstractServantHandle m = ((no.fast.dsinterfaces.documentprocessing.AbstractContentCallbackServant)Cb).GetServantHandle();
                    CORBA.Object co = Middleware.GetNameService().GetObject(m);
                    cbTmp = interfaces.documentprocessing.content_callbackHelper.Narrow(co);
                }
                catch (NoServantHandleException e)
                {
                    throw new MiddlewareException("No servant handle exception", e);
                }
                catch (ServantNotActiveException e)
                {
                    throw new middleware.SystemException("Servant not active", e);
                }
            }


            try
            {
                stub.RegisterDeleteBatch(no.fast.messages.documentmessages.Packer.Instance.Pack(Batch), cbTmp, no.fast.messages.documentmessages.Packer.Instance.Pack(CbOpt));
            }
            catch (interfaces.statusservice.in_recovery_mode error)
            {
                throw new InRecoveryMode(error.What);
            }
            catch (interfaces.statusservice.unknown_collection_error error)
            {
                throw new UnknownCollectionError(error.What);
            }
            catch (interfaces.statusservice.configuration_error error)
            {
                throw new ConfigurationError(error.What);
            }
            catch (interfaces.statusservice.currently_known_batch_id error)
            {
                throw new CurrentlyKnownBatchId(error.What);
            }
            catch (CORBA.SystemException e)
            {
                throw new middleware.SystemException("", e);
            }
        }

        /// <summary>
        /// The reply bytes are decoded with UnpackRoutingInfo inside the try. An unknown batch id
        /// arrives as unknown_batch_error and becomes UnknownBatchError.
        /// </summary>
        public no.fast.messages.documentmessages.IRoutingInfo GetRoutingInfo(string BatchId)
        {
            try
            {
                byte[] TmpRes = stub.GetRoutingInfo(BatchId);
                return global::no.fast.messages.documentmessages.Packer.Instance.UnpackRoutingInfo(TmpRes);
            }
            catch (interfaces.statusservice.in_recovery_mode error)
            {
                throw new InRecoveryMode(error.What);
            }
            catch (interfaces.statusservice.unknown_batch_error error)
            {
                throw new UnknownBatchError(error.What);
            }
            catch (CORBA.SystemException e)
            {
                throw new middleware.SystemException("", e);
            }
        }

        /// <summary>
        /// The status update is packed before the call. Only recovery mode and ORB failures are
        /// mapped.
        /// </summary>
        public void CompletedByProcessingEngine(string BatchId, no.fast.messages.documentmessages.IStatusUpdate Update)
        {
            try
            {
                stub.CompletedByProcessingEngine(BatchId, no.fast.messages.documentmessages.Packer.Instance.Pack(Update));
            }
            catch (interfaces.statusservice.in_recovery_mode error)
            {
                throw new InRecoveryMode(error.What);
            }
            catch (CORBA.SystemException e)
            {
                throw new middleware.SystemException("", e);
            }
        }

        /// <summary>
        /// RtsColumn is sent unchanged alongside the packed status update. The error mapping is the
        /// same as in CompletedByProcessingEngine.
        /// </summary>
        public void PersistedByIndexingEngine(string BatchId, int RtsColumn, no.fast.messages.documentmessages.IStatusUpdate Update)
        {
            try
            {
                stub.PersistedByIndexingEngine(BatchId, RtsColumn, no.fast.messages.documentmessages.Packer.Instance.Pack(Update));
            }
            catch (interfaces.statusservice.in_recovery_mode error)
            {
                throw new InRecoveryMode(error.What);
            }
            catch (CORBA.SystemException e)
            {
                throw new middleware.SystemException("", e);
            }
        }

        /// <summary>
        /// Plain string argument, so nothing is packed. Only recovery mode and ORB failures are
        /// mapped.
        /// </summary>
        public void AddCollection(string Collection)
        {
            try
            {
                stub.AddCollection(Collection);
            }
            catch (interfaces.statusservice.in_recovery_mode error)
            {
                throw new InRecoveryMode(error.What);
            }
            catch (CORBA.SystemException e)
            {
                throw new middleware.SystemException("", e);
            }
        }

        /// <summary>
        /// Also maps configuration_error back to ConfigurationError, mirroring the server-side
        /// RemoveCollection.
        /// </summary>
        public void RemoveCollection(string Collection)
        {
            try
            {
                stub.RemoveCollection(Collection);
            }
            catch (interfaces.statusservice.in_recovery_mode error)
            {
                throw new InRecoveryMode(error.What);
            }
            catch (interfaces.statusservice.configuration_error error)
            {
                throw new ConfigurationError(error.What);
            }
            catch (CORBA.SystemException e)
            {
                throw new middleware.SystemException("", e);
            }
        }

        /// <summary>
        /// Maps recovery, unknown collection and configuration errors, the same three that the
        /// server side translates for this operation.
        /// </summary>
        public void CollectionRemovedFromRts(string Collecton, int RtsColumn)
        {
            try
            {
                stub.CollectionRemovedFromRts(Collecton, RtsColumn);
            }
            catch (interfaces.statusservice.in_recovery_mode error)
            {
                throw new InRecoveryMode(error.What);
            }
            catch (interfaces.statusservice.unknown_collection_error error)
            {
                throw new UnknownCollectionError(error.What);
            }
            catch (interfaces.statusservice.configuration_error error)
            {
                throw new ConfigurationError(error.What);
            }
            catch (CORBA.SystemException e)
            {
                throw new middleware.SystemException("", e);
            }
        }
    }
}
