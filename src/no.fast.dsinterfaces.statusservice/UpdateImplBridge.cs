/*
 * Adapts incoming remote calls on the status-service update interface to a local IUpdate
 * implementation. Each override first turns its byte-array arguments into message objects through
 * the shared Packer singleton, and wraps any remote content callback so the implementation only
 * sees the IContentCallback interface. It then forwards the call. Domain exceptions thrown by the
 * implementation are turned into their IDL exception counterparts, carrying only the GetWhat text.
 * Middleware SystemExceptions are rethrown without translation. UpdateStubBridge does the reverse
 * of each of these conversions on the calling side.
 */
using System;

namespace no.fast.dsinterfaces.statusservice
{
    /// <summary>
    /// POA skeleton that remote update calls are dispatched into. UpdateServantHandle builds one
    /// per handle and hands it out from GetPOAServant.
    /// </summary>
    class UpdateImplBridge : interfaces.statusservice.updatePOA
    {
        /// <summary>
        /// Receives every forwarded call. It is set only in the constructor and never checked for
        /// null, so a null implementation fails at the first dispatched call.
        /// </summary>
        IUpdate impl;

        public UpdateImplBridge(IUpdate impl)
        {
            this.impl = impl;
        }

        /// <summary>
        /// Both byte arguments are unpacked while the implementation call's arguments are
        /// evaluated, so a decoding failure stops the call before the implementation is reached.
        /// Such a failure is not one of the four mapped exception types and propagates as thrown.
        /// </summary>
        public override void RegisterAddBatch(byte[] batch, interfaces.documentprocessing.content_callback cb, byte[] cb_opt)
        {
            try
            {
                // The implementation expects a local IContentCallback, so the remote reference is
                // wrapped. If the implementation passes this wrapper on to another update service,
                // UpdateStubBridge recognises the ContentCallbackStubBridge type and sends the
                // original reference instead of looking it up again.
                no.fast.dsinterfaces.documentprocessing.IContentCallback cbTmp = new no.fast.dsinterfaces.documentprocessing.ContentCallbackStubBridge(cb);
                try
                {
                    impl.RegisterAddBatch(global::no.fast.messages.documentmessages.Packer.Instance.UnpackDocumentIdBatch(batch), cbTmp, no.fast.messages.documentmessages.Packer.Instance.UnpackContentCallbackOptions(cb_opt));
                }
                catch (InRecoveryMode error)
                {
                    // Each mapping keeps only the GetWhat message. The local exception's type is
                    // replaced by the IDL one, and its stack and any inner exception are not sent
                    // to the remote caller.
                    throw new interfaces.statusservice.in_recovery_mode(error.GetWhat());
                }
                catch (UnknownCollectionError error)
                {
                    throw new interfaces.statusservice.unknown_collection_error(error.GetWhat());
                }
                catch (ConfigurationError error)
                {
                    throw new interfaces.statusservice.configuration_error(error.GetWhat());
                }
                catch (CurrentlyKnownBatchId error)
                {
                    throw new interfaces.statusservice.currently_known_batch_id(error.GetWhat());
                }
            }
            catch (no.fast.middleware.SystemException ex)
            {
                // Middleware system exceptions are not mapped to any IDL user exception.
                throw ex;
            }
        }

        /// <summary>
        /// Runs the same unpack, wrap, forward and map sequence as RegisterAddBatch and only calls
        /// a different implementation method. Keep the four catch clauses in step across the three
        /// batch methods.
        /// </summary>
        public override void RegisterUpdateBatch(byte[] batch, interfaces.documentprocessing.content_callback cb, byte[] cb_opt)
        {
            try
            {
                no.fast.dsinterfaces.documentprocessing.IContentCallback cbTmp = new no.fast.dsinterfaces.documentprocessing.ContentCallbackStubBridge(cb);
                try
                {
                    impl.RegisterUpdateBatch(no.fast.messages.documentmessages.Packer.Instance.UnpackDocumentIdBatch(batch), cbTmp, no.fast.messages.documentmessages.Packer.Instance.UnpackContentCallbackOptions(cb_opt));
                }
                catch (InRecoveryMode error)
                {
                    throw new interfaces.statusservice.in_recovery_mode(error.GetWhat());
                }
                catch (UnknownCollectionError error)
                {
                    throw new interfaces.statusservice.unknown_collection_error(error.GetWhat());
                }
                catch (ConfigurationError error)
                {
                    throw new interfaces.statusservice.configuration_error(error.GetWhat());
                }
                catch (CurrentlyKnownBatchId error)
                {
                    throw new interfaces.statusservice.currently_known_batch_id(error.GetWhat());
                }
            }
            catch (no.fast.middleware.SystemException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same sequence and the same four mapped errors as RegisterAddBatch, forwarded to
        /// RegisterDeleteBatch on the implementation.
        /// </summary>
        public override void RegisterDeleteBatch(byte[] batch, interfaces.documentprocessing.content_callback cb, byte[] cb_opt)
        {
            try
            {
                no.fast.dsinterfaces.documentprocessing.IContentCallback cbTmp = new no.fast.dsinterfaces.documentprocessing.ContentCallbackStubBridge(cb);
                try
                {
                    impl.RegisterDeleteBatch(no.fast.messages.documentmessages.Packer.Instance.UnpackDocumentIdBatch(batch), cbTmp, no.fast.messages.documentmessages.Packer.Instance.UnpackContentCallbackOptions(cb_opt));
                }
                catch (InRecoveryMode error)
                {
                    throw new interfaces.statusservice.in_recovery_mode(error.GetWhat());
                }
                catch (UnknownCollectionError error)
                {
                    throw new interfaces.statusservice.unknown_collection_error(error.GetWhat());
                }
                catch (ConfigurationError error)
                {
                    throw new interfaces.statusservice.configuration_error(error.GetWhat());
                }
                catch (CurrentlyKnownBatchId error)
                {
                    throw new interfaces.statusservice.currently_known_batch_id(error.GetWhat());
                }
            }
            catch (no.fast.middleware.SystemException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This is the only operation here that returns data. The IRoutingInfo from the
        /// implementation is packed into bytes, and UpdateStubBridge.GetRoutingInfo decodes them
        /// with UnpackRoutingInfo. An unknown batch id surfaces as unknown_batch_error rather than
        /// the collection errors used by the batch methods.
        /// </summary>
        public override byte[] GetRoutingInfo(string batch_id)
        {
            try
            {
                try
                {
                    return no.fast.messages.documentmessages.Packer.Instance.Pack(impl.GetRoutingInfo(batch_id));
                }
                catch (InRecoveryMode error)
                {
                    throw new interfaces.statusservice.in_recovery_mode(error.GetWhat());
                }
                catch (UnknownBatchError error)
                {
                    throw new interfaces.statusservice.unknown_batch_error(error.GetWhat());
                }
            }
            catch (no.fast.middleware.SystemException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The update bytes are decoded with UnpackStatusUpdate before forwarding. Only
        /// InRecoveryMode is mapped; any other domain exception from the implementation is not
        /// converted into an IDL exception here.
        /// </summary>
        public override void CompletedByProcessingEngine(string batch_id, byte[] update)
        {
            try
            {
                try
                {
                    impl.CompletedByProcessingEngine(batch_id, no.fast.messages.documentmessages.Packer.Instance.UnpackStatusUpdate(update));
                }
                catch (InRecoveryMode error)
                {
                    throw new interfaces.statusservice.in_recovery_mode(error.GetWhat());
                }
            }
            catch (no.fast.middleware.SystemException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// rts_column is passed through unchanged, with no range check at this layer. As in
        /// CompletedByProcessingEngine, recovery mode is the only mapped error.
        /// </summary>
        public override void PersistedByIndexingEngine(string batch_id, int rts_column, byte[] update)
        {
            try
            {
                try
                {
                    impl.PersistedByIndexingEngine(batch_id, rts_column, no.fast.messages.documentmessages.Packer.Instance.UnpackStatusUpdate(update));
                }
                catch (InRecoveryMode error)
                {
                    throw new interfaces.statusservice.in_recovery_mode(error.GetWhat());
                }
            }
            catch (no.fast.middleware.SystemException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The collection name is forwarded as given. Recovery mode is the only error mapped to an
        /// IDL exception.
        /// </summary>
        public override void AddCollection(string collection)
        {
            try
            {
                try
                {
                    impl.AddCollection(collection);
                }
                catch (InRecoveryMode error)
                {
                    throw new interfaces.statusservice.in_recovery_mode(error.GetWhat());
                }
            }
            catch (no.fast.middleware.SystemException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Maps recovery mode and, unlike AddCollection, configuration errors as well.
        /// </summary>
        public override void RemoveCollection(string collection)
        {
            try
            {
                try
                {
                    impl.RemoveCollection(collection);
                }
                catch (InRecoveryMode error)
                {
                    throw new interfaces.statusservice.in_recovery_mode(error.GetWhat());
                }
                catch (ConfigurationError error)
                {
                    throw new interfaces.statusservice.configuration_error(error.GetWhat());
                }
            }
            catch (no.fast.middleware.SystemException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Maps recovery mode, unknown collection and configuration errors. This is the batch
        /// methods' set without currently_known_batch_id.
        /// </summary>
        public override void CollectionRemovedFromRts(string collection, int rts_column)
        {
            try
            {
                try
                {
                    impl.CollectionRemovedFromRts(collection, rts_column);
                }
                catch (InRecoveryMode error)
                {
                    throw new interfaces.statusservice.in_recovery_mode(error.GetWhat());
                }
                catch (UnknownCollectionError error)
                {
                    throw new interfaces.statusservice.unknown_collection_error(error.GetWhat());
                }
                catch (ConfigurationError error)
                {
                    throw new interfaces.statusservice.configuration_error(error.GetWhat());
                }
            }
            catch (no.fast.middleware.SystemException ex)
            {
                throw ex;
            }
        }
    }
}
