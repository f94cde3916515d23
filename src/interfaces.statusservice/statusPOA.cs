/*
 * Server-side base for status servants: a subclass implements the seven abstract operations, and
 * each incoming request arrives at Invoke_ by operation name. Invoke_ looks the name up in a
 * static table that gives a dispatcher group and a method index. The static Invoke_ then reads the
 * arguments, calls the servant, and writes either a normal reply with the encoded result or an
 * exception reply for in_recovery_mode.
 */
using PortableServer;
using CORBA;
using System.Collections;
namespace interfaces.statusservice {
	public abstract class statusPOA : PortableServer.Servant , statusOperations {

		/// <summary>
		/// Narrows the servant's own object reference through statusHelper, yielding it typed as
		/// status.
		/// </summary>
		public status This_ () {
                        return statusHelper.Narrow(ThisObject_());
		}
                private static string[] __ids = {
                        "IDL:interfaces/statusservice/status:1.1"
                };

                /// <summary>
                /// Ignores poa and objectId, so every object served by this class reports the same
                /// single repository ID.
                /// </summary>
                public override string[] GetAllInterfaces_ (PortableServer.POA poa, byte[] objectId) {
                        return __ids;
                }
                public abstract byte[] GetBatchStatus(string batch_id);

                public abstract byte[] GetBatchInfo(string batch_id);

                public abstract byte[] GetDocumentStatus(byte[] doc_id);

                public abstract byte[] GetDocumentStatusBatch(byte[] doc_ids);

                public abstract byte[] GetBatchList(byte[] doc_id);

                public abstract byte[] GetCollectionInfo(string collection);

                public abstract void RegisterCallbackListener(interfaces.documentprocessing.content_callback cb, byte[] cb_opt);

                /// <summary>
                /// Written only in the static constructor and only read afterwards. Each value is
                /// {group, index}: group 0 routes to the static Invoke_ below, and the index
                /// selects its case. For example, get_batch_list maps to {0, 4}, so case 4 reads a
                /// document ID and calls GetBatchList.
                /// </summary>
                private static System.Collections.Hashtable _methods = new System.Collections.Hashtable ();
                static statusPOA () {
                        _methods["get_batch_status"] = new int[] {0, 0};
                        _methods["get_batch_info"] = new int[] {0, 1};
                        _methods["get_document_status"] = new int[] {0, 2};
                        _methods["get_document_status_batch"] = new int[] {0, 3};
                        _methods["get_batch_list"] = new int[] {0, 4};
                        _methods["get_collection_info"] = new int[] {0, 5};
                        _methods["register_callback_listener"] = new int[] {0, 6};
                }

                public override CORBA.OutputStream Invoke_ (string opName, CORBA.InputStream input, PortableServer.ResponseHandler handler) {
                        // An unknown operation name finds no entry and raises BAD_OPERATION, as
                        // does any group other than 0.
                        int[] opsIndex = (int[])_methods[opName];
                        if (opsIndex == null)
                                throw new CORBA.BAD_OPERATION ();
                        int method = opsIndex[0];
                        switch (method) {
			case 0:
				return Invoke_(this, opsIndex[1], input, handler);
			}
			throw new CORBA.BAD_OPERATION ();
                }

                /// <summary>
                /// Static and given the target as _self, so it works with any statusOperations
                /// implementation. Arguments are read in the order the stub wrote them. Only
                /// in_recovery_mode becomes an exception reply; any other exception, including a
                /// failure while reading arguments, propagates out of this method.
                /// </summary>
                public static CORBA.OutputStream Invoke_ (statusOperations _self, int _method_id, CORBA.InputStream input, PortableServer.ResponseHandler _handler) {
			CORBA.OutputStream __output = null;
			switch (_method_id) {
				case 0:
					try {
						string _batch_id = input.ReadString ();
						byte[] ___result = _self.GetBatchStatus(_batch_id);
						__output = _handler.CreateReply ();
						torrero.documentmessagesNS.batch_statusHelper.Write (__output, ___result);
						return __output;
					} catch (in_recovery_mode __ex) {
						// The exception reply body is the repository ID followed by What, which is
						// exactly what the stub's in_recovery_modeHelper.Read expects.
						__output = _handler.CreateExceptionReply ();
						in_recovery_modeHelper.Write (__output, __ex);
						return __output;
					}
				case 1:
					try {
						string _batch_id = input.ReadString ();
						byte[] ___result = _self.GetBatchInfo(_batch_id);
						__output = _handler.CreateReply ();
						torrero.documentmessagesNS.batch_infoHelper.Write (__output, ___result);
						return __output;
					} catch (in_recovery_mode __ex) {
						__output = _handler.CreateExceptionReply ();
						in_recovery_modeHelper.Write (__output, __ex);
						return __output;
					}
				case 2:
					try {
						byte[] _doc_id = torrero.documentmessagesNS.document_idHelper.Read(input);
						byte[] ___result = _self.GetDocumentStatus(_doc_id);
						__output = _handler.CreateReply ();
						torrero.documentmessagesNS.document_statusHelper.Write (__output, ___result);
						return __output;
					} catch (in_recovery_mode __ex) {
						__output = _handler.CreateExceptionReply ();
						in_recovery_modeHelper.Write (__output, __ex);
						return __output;
					}
				case 3:
					try {
						byte[] _doc_ids = torrero.documentmessagesNS.document_id_batchHelper.Read(input);
						byte[] ___result = _self.GetDocumentStatusBatch(_doc_ids);
						__output = _handler.CreateReply ();
						torrero.documentmessagesNS.document_status_batchHelper.Write (__output, ___result);
						return __output;
					} catch (in_recovery_mode __ex) {
						__output = _handler.CreateExceptionReply ();
						in_recovery_modeHelper.Write (__output, __ex);
						return __output;
					}
				case 4:
					try {
						byte[] _doc_id = torrero.documentmessagesNS.document_idHelper.Read(input);
						byte[] ___result = _self.GetBatchList(_doc_id);
						__output = _handler.CreateReply ();
						torrero.documentmessagesNS.batch_listHelper.Write (__output, ___result);
						return __output;
					} catch (in_recovery_mode __ex) {
						__output = _handler.CreateExceptionReply ();
						in_recovery_modeHelper.Write (__output, __ex);
						return __output;
					}
				case 5:
					try {
						string _collection = input.ReadString ();
						byte[] ___result = _self.GetCollectionInfo(_collection);
						__output = _handler.CreateReply ();
						torrero.documentmessagesNS.collection_infoHelper.Write (__output, ___result);
						return __output;
					} catch (in_recovery_mode __ex) {
						__output = _handler.CreateExceptionReply ();
						in_recovery_modeHelper.Write (__output, __ex);
						return __output;
					}
				case 6:
					try {
						interfaces.documentprocessing.content_callback _cb = interfaces.documentprocessing.content_callbackHelper.Read(input);
						byte[] _cb_opt = torrero.documentmessagesNS.content_callback_optionsHelper.Read(input);
						_self.RegisterCallbackListener(_cb, _cb_opt);
						// RegisterCallbackListener returns nothing, so the reply is created but
						// nothing is written into it.
						__output = _handler.CreateReply ();
						return __output;
					} catch (in_recovery_mode __ex) {
						__output = _handler.CreateExceptionReply ();
						in_recovery_modeHelper.Write (__output, __ex);
						return __output;
					}
				default:
					// Reached only by an index that the operation table does not produce.
					throw new BAD_OPERATION ();
			}
		}
	}
}
