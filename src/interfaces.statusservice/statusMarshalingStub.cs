/*
 * Client-side implementation of the status interface, attached to a reference by statusHelper.
 * Each operation loops until it completes. For a remote target it writes the operation name and
 * arguments into a request, invokes it and decodes the reply, turning an in_recovery_mode user
 * exception back into that type. For a colocated servant it calls the servant's statusOperations
 * method directly between ServantPreInvoke_ and ServantPostInvoke_. Operation names and argument
 * order must match the table and readers in statusPOA.
 */
using CORBA;
using System;
using PortableServer;
namespace interfaces.statusservice {
	public class statusMarshalingStub : CORBA.ObjectMarshalingStub, status
	{
                /// <summary>
                /// Passed with each operation name to ServantPreInvoke_ on the colocated path; the
                /// returned servant is then cast to this interface, so a servant that does not
                /// implement statusOperations fails that cast.
                /// </summary>
                public static Type OperationsClass_ = typeof(statusOperations);
                /// <summary>
                /// The single repository ID this stub answers to; it is the same string
                /// statusHelper.GetRepId returns and statusPOA lists.
                /// </summary>
                private static string[] __ids = {
                        "IDL:interfaces/statusservice/status:1.1"
                };


                /// <summary>
                /// Returns the shared static array itself, so a caller that modifies it changes the
                /// IDs seen through every stub instance.
                /// </summary>
                public override string[] GetRepIds_ () {
                        return __ids;
                }

                /// <summary>
                /// The loop makes a RemarshalException or a null ServantObject simply retry. For
                /// example, a remote attempt that ends in RemarshalException runs the finally
                /// block, then starts a fresh request for the same batch_id.
                /// </summary>
                public byte[] GetBatchStatus(string batch_id) {
                        while (true) {
                                // IsLocal_ is re-evaluated on every pass, so a retry can switch
                                // between the remote and colocated paths.
                                if (!IsLocal_()) {
                                        OutputStream __output = null;
                                        InputStream __input = null;

                                        try {
                                                // Invocation
                                                __output = (OutputStream) base.Request_("get_batch_status", true);
                                                // The unnumbered Request_ call passes true to ask
                                                // for a response. The batch ID then travels as a
                                                // plain CORBA string, matching input.ReadString in
                                                // statusPOA case 0.
                                                __output.WriteString (batch_id);
                                                // Invoke_ returns the reply stream the result is
                                                // read from; a user exception reported by the server
                                                // surfaces instead as CORBA.ApplicationException.
                                                __input = base.Invoke_(__output);
                                                // Unmarshalling
                                                
												byte[] __result;
                                                // Decoded by the batch_status helper, the same
                                                // helper statusPOA case 0 uses to write the result.
                                                __result = torrero.documentmessagesNS.batch_statusHelper.Read (__input);
                                                return __result;
                                        } catch (CORBA.ApplicationException __ex) {
                                                // The raw stream holding the exception body is
                                                // fetched first, and its repository ID then selects
                                                // the decoder.
                                                InputStream __userex = __ex.GetInputStream ();
                                                String __exName = __ex.GetRepId ();
                                                        // in_recovery_mode is the only user exception this
                                                        // operation recognizes.
                                                        if (__exName.Equals(in_recovery_modeHelper.GetRepId())) {
								// in_recovery_modeHelper.Read re-reads and checks the repository
								// ID before taking What, so this stream must still be positioned
								// at the ID, as statusPOA writes it.
								throw in_recovery_modeHelper.Read (__userex);
                                                        }
                                                // Any other ID becomes the system exception UNKNOWN,
                                                // with that ID appended to its message.
                                                throw new UNKNOWN("Unexpected User Exception: " + __exName);
                                        } catch (RemarshalException) {
                                                // RemarshalException signals that the request must
                                                // be marshaled again; continue starts a new
                                                // iteration with a fresh request.
                                                continue;
                                        } finally {
                                                // Runs on return, throw and continue alike; __input
                                                // is still null if writing the arguments or Invoke_
                                                // failed, so ReleaseReply_ is then called with null.
                                                base.ReleaseReply_ (__input);
                                        }
                                } else {
                                        ServantObject __so = base.ServantPreInvoke_("get_batch_status", OperationsClass_);
                                        // On null the loop retries without calling
                                        // ServantPostInvoke_, because the try whose finally calls
                                        // it is entered only after this check.
                                        if (__so == null) {
                                                continue;
                                        }
                                        // The cast relies on the servant implementing
                                        // statusOperations; any statusPOA subclass does, since
                                        // statusPOA implements it.
                                        statusOperations __self = (statusOperations) __so.Servant;
                                        try {
                                                byte[] __result;
                                                __result = __self.GetBatchStatus(batch_id);
                                                // NormalCompletion is reported before returning; if
                                                // it throws, the general catch below reports
                                                // ExceptionalCompletion as well.
                                                __so.NormalCompletion ();
                                                return __result;
                                        } catch (in_recovery_mode __ex) {
                                                // in_recovery_mode and every other exception take
                                                // the same steps: report ExceptionalCompletion, then
                                                // rethrow, with ServantPostInvoke_ following in
                                                // finally.
                                                __so.ExceptionalCompletion (__ex);
                                                throw __ex;
                                        } catch (System.Exception __e) {
                                                __so.ExceptionalCompletion(__e);
                                                throw __e;
                                        } finally {
                                                // Always paired with a non-null ServantPreInvoke_
                                                // result, since the null case leaves the iteration
                                                // before this try.
                                                base.ServantPostInvoke_(__so);                                                
                                        }
                                }
                        }
                }

                /// <summary>
                /// Same loop and exception handling as GetBatchStatus, under the operation name
                /// get_batch_info, which is entry {0, 1} in statusPOA.
                /// </summary>
                public byte[] GetBatchInfo(string batch_id) {
                        while (true) {
                                if (!IsLocal_()) {
                                        OutputStream __output = null;
                                        InputStream __input = null;

                                        try {
                                                // Invocation
                                                __output = (OutputStream) base.Request_("get_batch_info", true);
                                                // Written as a string like the batch ID in
                                                // GetBatchStatus; statusPOA case 1 reads it back
                                                // with ReadString.
                                                __output.WriteString (batch_id);
                                                __input = base.Invoke_(__output);
                                                // Unmarshalling
                                                
												byte[] __result;
                                                // Decoded by the batch_info helper, which statusPOA
                                                // case 1 also uses to write the result.
                                                __result = torrero.documentmessagesNS.batch_infoHelper.Read (__input);
                                                return __result;
                                        } catch (CORBA.ApplicationException __ex) {
                                                InputStream __userex = __ex.GetInputStream ();
                                                String __exName = __ex.GetRepId ();
                                                        if (__exName.Equals(in_recovery_modeHelper.GetRepId())) {
								throw in_recovery_modeHelper.Read (__userex);
                                                        }
                                                throw new UNKNOWN("Unexpected User Exception: " + __exName);
                                        } catch (RemarshalException) {
                                                continue;
                                        } finally {
                                                base.ReleaseReply_ (__input);
                                        }
                                } else {
                                        ServantObject __so = base.ServantPreInvoke_("get_batch_info", OperationsClass_);
                                        if (__so == null) {
                                                continue;
                                        }
                                        statusOperations __self = (statusOperations) __so.Servant;
                                        try {
                                                byte[] __result;
                                                __result = __self.GetBatchInfo(batch_id);
                                                __so.NormalCompletion ();
                                                return __result;
                                        } catch (in_recovery_mode __ex) {
                                                __so.ExceptionalCompletion (__ex);
                                                throw __ex;
                                        } catch (System.Exception __e) {
                                                __so.ExceptionalCompletion(__e);
                                                throw __e;
                                        } finally {
                                                base.ServantPostInvoke_(__so);                                                
                                        }
                                }
                        }
                }

                /// <summary>
                /// Unlike the batch operations, the document ID is a byte array written through the
                /// document_id helper rather than as a string, and the reply is read by the
                /// document_status helper.
                /// </summary>
                public byte[] GetDocumentStatus(byte[] doc_id) {
                        while (true) {
                                if (!IsLocal_()) {
                                        OutputStream __output = null;
                                        InputStream __input = null;

                                        try {
                                                // Invocation
                                                __output = (OutputStream) base.Request_("get_document_status", true);
                                                torrero.documentmessagesNS.document_idHelper.Write (__output, doc_id);
                                                __input = base.Invoke_(__output);
                                                // Unmarshalling
                                                
												byte[] __result;
                                                // Mirrors statusPOA case 2, which writes the result
                                                // with the same document_status helper.
                                                __result = torrero.documentmessagesNS.document_statusHelper.Read (__input);
                                                return __result;
                                        } catch (CORBA.ApplicationException __ex) {
                                                InputStream __userex = __ex.GetInputStream ();
                                                String __exName = __ex.GetRepId ();
                                                        if (__exName.Equals(in_recovery_modeHelper.GetRepId())) {
								throw in_recovery_modeHelper.Read (__userex);
                                                        }
                                                throw new UNKNOWN("Unexpected User Exception: " + __exName);
                                        } catch (RemarshalException) {
                                                continue;
                                        } finally {
                                                base.ReleaseReply_ (__input);
                                        }
                                } else {
                                        ServantObject __so = base.ServantPreInvoke_("get_document_status", OperationsClass_);
                                        if (__so == null) {
                                                continue;
                                        }
                                        statusOperations __self = (statusOperations) __so.Servant;
                                        try {
                                                byte[] __result;
                                                // The servant receives the caller's doc_id array
                                                // itself, not a copy, so changes it makes are
                                                // visible to the caller, unlike on the remote path,
                                                // which serializes the array.
                                                __result = __self.GetDocumentStatus(doc_id);
                                                __so.NormalCompletion ();
                                                return __result;
                                        } catch (in_recovery_mode __ex) {
                                                __so.ExceptionalCompletion (__ex);
                                                throw __ex;
                                        } catch (System.Exception __e) {
                                                __so.ExceptionalCompletion(__e);
                                                throw __e;
                                        } finally {
                                                base.ServantPostInvoke_(__so);                                                
                                        }
                                }
                        }
                }

                /// <summary>
                /// Sends several document IDs in one request: the argument is encoded by the
                /// document_id_batch helper and the reply decoded by the document_status_batch
                /// helper.
                /// </summary>
                public byte[] GetDocumentStatusBatch(byte[] doc_ids) {
                        while (true) {
                                if (!IsLocal_()) {
                                        OutputStream __output = null;
                                        InputStream __input = null;

                                        try {
                                                // Invocation
                                                __output = (OutputStream) base.Request_("get_document_status_batch", true);
                                                // The whole array goes out through the
                                                // document_id_batch helper and is read back by the
                                                // same helper in statusPOA case 3.
                                                torrero.documentmessagesNS.document_id_batchHelper.Write (__output, doc_ids);
                                                __input = base.Invoke_(__output);
                                                // Unmarshalling
                                                
												byte[] __result;
                                                // statusPOA case 3 writes this reply with the same
                                                // document_status_batch helper.
                                                __result = torrero.documentmessagesNS.document_status_batchHelper.Read (__input);
                                                return __result;
                                        } catch (CORBA.ApplicationException __ex) {
                                                InputStream __userex = __ex.GetInputStream ();
                                                String __exName = __ex.GetRepId ();
                                                        if (__exName.Equals(in_recovery_modeHelper.GetRepId())) {
								throw in_recovery_modeHelper.Read (__userex);
                                                        }
                                                throw new UNKNOWN("Unexpected User Exception: " + __exName);
                                        } catch (RemarshalException) {
                                                continue;
                                        } finally {
                                                base.ReleaseReply_ (__input);
                                        }
                                } else {
                                        ServantObject __so = base.ServantPreInvoke_("get_document_status_batch", OperationsClass_);
                                        if (__so == null) {
                                                continue;
                                        }
                                        statusOperations __self = (statusOperations) __so.Servant;
                                        try {
                                                byte[] __result;
                                                __result = __self.GetDocumentStatusBatch(doc_ids);
                                                __so.NormalCompletion ();
                                                return __result;
                                        } catch (in_recovery_mode __ex) {
                                                __so.ExceptionalCompletion (__ex);
                                                throw __ex;
                                        } catch (System.Exception __e) {
                                                __so.ExceptionalCompletion(__e);
                                                throw __e;
                                        } finally {
                                                base.ServantPostInvoke_(__so);                                                
                                        }
                                }
                        }
                }

                /// <summary>
                /// Takes a document ID like GetDocumentStatus but decodes the reply with the
                /// batch_list helper; the rest follows the shared pattern.
                /// </summary>
                public byte[] GetBatchList(byte[] doc_id) {
                        while (true) {
                                if (!IsLocal_()) {
                                        OutputStream __output = null;
                                        InputStream __input = null;

                                        try {
                                                // Invocation
                                                __output = (OutputStream) base.Request_("get_batch_list", true);
                                                // Uses the same document_id encoding as
                                                // GetDocumentStatus, so both operations accept the
                                                // same ID value.
                                                torrero.documentmessagesNS.document_idHelper.Write (__output, doc_id);
                                                __input = base.Invoke_(__output);
                                                // Unmarshalling
                                                
												byte[] __result;
                                                __result = torrero.documentmessagesNS.batch_listHelper.Read (__input);
                                                return __result;
                                        } catch (CORBA.ApplicationException __ex) {
                                                InputStream __userex = __ex.GetInputStream ();
                                                String __exName = __ex.GetRepId ();
                                                        if (__exName.Equals(in_recovery_modeHelper.GetRepId())) {
								throw in_recovery_modeHelper.Read (__userex);
                                                        }
                                                throw new UNKNOWN("Unexpected User Exception: " + __exName);
                                        } catch (RemarshalException) {
                                                continue;
                                        } finally {
                                                base.ReleaseReply_ (__input);
                                        }
                                } else {
                                        ServantObject __so = base.ServantPreInvoke_("get_batch_list", OperationsClass_);
                                        if (__so == null) {
                                                continue;
                                        }
                                        statusOperations __self = (statusOperations) __so.Servant;
                                        try {
                                                byte[] __result;
                                                __result = __self.GetBatchList(doc_id);
                                                __so.NormalCompletion ();
                                                return __result;
                                        } catch (in_recovery_mode __ex) {
                                                __so.ExceptionalCompletion (__ex);
                                                throw __ex;
                                        } catch (System.Exception __e) {
                                                __so.ExceptionalCompletion(__e);
                                                throw __e;
                                        } finally {
                                                base.ServantPostInvoke_(__so);                                                
                                        }
                                }
                        }
                }

                /// <summary>
                /// The collection name goes out as a CORBA string and the reply is decoded by the
                /// collection_info helper; the operation key get_collection_info is entry {0, 5} in
                /// statusPOA.
                /// </summary>
                public byte[] GetCollectionInfo(string collection) {
                        while (true) {
                                if (!IsLocal_()) {
                                        OutputStream __output = null;
                                        InputStream __input = null;

                                        try {
                                                // Invocation
                                                __output = (OutputStream) base.Request_("get_collection_info", true);
                                                __output.WriteString (collection);
                                                __input = base.Invoke_(__output);
                                                // Unmarshalling
                                                
												byte[] __result;
                                                __result = torrero.documentmessagesNS.collection_infoHelper.Read (__input);
                                                return __result;
                                        } catch (CORBA.ApplicationException __ex) {
                                                InputStream __userex = __ex.GetInputStream ();
                                                String __exName = __ex.GetRepId ();
                                                        if (__exName.Equals(in_recovery_modeHelper.GetRepId())) {
								throw in_recovery_modeHelper.Read (__userex);
                                                        }
                                                throw new UNKNOWN("Unexpected User Exception: " + __exName);
                                        } catch (RemarshalException) {
                                                continue;
                                        } finally {
                                                base.ReleaseReply_ (__input);
                                        }
                                } else {
                                        ServantObject __so = base.ServantPreInvoke_("get_collection_info", OperationsClass_);
                                        if (__so == null) {
                                                continue;
                                        }
                                        statusOperations __self = (statusOperations) __so.Servant;
                                        try {
                                                byte[] __result;
                                                __result = __self.GetCollectionInfo(collection);
                                                __so.NormalCompletion ();
                                                return __result;
                                        } catch (in_recovery_mode __ex) {
                                                __so.ExceptionalCompletion (__ex);
                                                throw __ex;
                                        } catch (System.Exception __e) {
                                                __so.ExceptionalCompletion(__e);
                                                throw __e;
                                        } finally {
                                                base.ServantPostInvoke_(__so);                                                
                                        }
                                }
                        }
                }

                /// <summary>
                /// The one operation without a result. Both arguments are written in order,
                /// callback reference first, and the reply stream is only released, never read.
                /// </summary>
                public void RegisterCallbackListener(interfaces.documentprocessing.content_callback cb, byte[] cb_opt) {
                        while (true) {
                                if (!IsLocal_()) {
                                        OutputStream __output = null;
                                        InputStream __input = null;

                                        try {
                                                // Invocation
                                                __output = (OutputStream) base.Request_("register_callback_listener", true);
                                                // Writes the callback object reference through its
                                                // interface helper; statusPOA case 6 reads the two
                                                // arguments back in this same order.
                                                interfaces.documentprocessing.content_callbackHelper.Write (__output, cb);
                                                torrero.documentmessagesNS.content_callback_optionsHelper.Write (__output, cb_opt);
                                                // The reply has no body, but Invoke_ must still run
                                                // so that a user exception from the server reaches
                                                // the catch below.
                                                __input = base.Invoke_(__output);
                                        } catch (CORBA.ApplicationException __ex) {
                                                InputStream __userex = __ex.GetInputStream ();
                                                String __exName = __ex.GetRepId ();
                                                        if (__exName.Equals(in_recovery_modeHelper.GetRepId())) {
								throw in_recovery_modeHelper.Read (__userex);
                                                        }
                                                throw new UNKNOWN("Unexpected User Exception: " + __exName);
                                        } catch (RemarshalException) {
                                                continue;
                                        } finally {
                                                base.ReleaseReply_ (__input);
                                        }
                                } else {
                                        ServantObject __so = base.ServantPreInvoke_("register_callback_listener", OperationsClass_);
                                        // continue skips the return at the bottom of the loop, so
                                        // a null ServantObject repeats the whole attempt.
                                        if (__so == null) {
                                                continue;
                                        }
                                        statusOperations __self = (statusOperations) __so.Servant;
                                        try {
                                                // No result to hold; after NormalCompletion, control
                                                // falls through to the return below the if/else.
                                                __self.RegisterCallbackListener(cb, cb_opt);
                                                __so.NormalCompletion ();
                                                
                                        } catch (in_recovery_mode __ex) {
                                                __so.ExceptionalCompletion (__ex);
                                                throw __ex;
                                        } catch (System.Exception __e) {
                                                __so.ExceptionalCompletion(__e);
                                                throw __e;
                                        } finally {
                                                base.ServantPostInvoke_(__so);                                                
                                        }
                                }
                                // Reached only after a successful call on either path; every retry
                                // leaves through continue and every failure through a throw.
                                return;
                        }
                }

	} 
}
