/*
 * Client-side proxy for a session, through which documents are added, updated or removed in
 * batches and the session id is fetched. Every operation loops until it returns or throws. The
 * remote branch marshals the arguments, waits for the reply and maps known user exceptions back to
 * their types. The local branch calls the in-process servant between ServantPreInvoke_ and
 * ServantPostInvoke_. The three batch operations recognise configuration_error,
 * service_unavailable and batch_format_error; GetSessionId declares none, so any user exception it
 * gets becomes UNKNOWN.
 */
using CORBA;
using System;
using PortableServer;

namespace interfaces.documentprocessing {
	
	public class sessionMarshalingStub : ObjectMarshalingStub, session {

		// Constructors
		public sessionMarshalingStub() { }

		// Operations
		private static String[] __ids = new String[] {"IDL:interfaces/documentprocessing/session:1.1"};
		public override String[] GetRepIds_() { return __ids; }
		public void AddDocuments(byte[] documents) {
			do {
				if(!IsLocal_()) {
					OutputStream _output = null;
					InputStream _input = null;
					try {
						// A reply is required, so a server-side exception comes back as an
						// ApplicationException and can be decoded below.
						_output = Request_("add_documents", true);
						torrero.documentmessagesNS.document_batchHelper.Write(_output, documents);
						_input = Invoke_(_output);
						return;
					} catch(CORBA.ApplicationException _appEx) {
						InputStream _exceptionInput = _appEx.GetInputStream();
						String _exception_id = _appEx.GetRepId();
						// Each recognised repository id is decoded by its own helper. The order of
						// these tests differs from one operation to the next.
						if(_exception_id.Equals(configuration_errorHelper.GetRepId())) {
							throw configuration_errorHelper.Read(_exceptionInput);
						} else if(_exception_id.Equals(service_unavailableHelper.GetRepId())) {
							throw service_unavailableHelper.Read(_exceptionInput);
						} else if(_exception_id.Equals(batch_format_errorHelper.GetRepId())) {
							throw batch_format_errorHelper.Read(_exceptionInput);
						} else {
							// An id outside the declared set still fails the call, as UNKNOWN with
							// the id in its message.
							throw new UNKNOWN("Unexpected User Exception: " + _exception_id);
						}
					} catch(RemarshalException _remarshal) {
						continue;
					} finally {	
						ReleaseReply_(_input);
					}
				} else {
					ServantObject _so = ServantPreInvoke_("add_documents", OperationsClass_);
					if(_so == null) {
						continue;
					}
					sessionOperations _self = (sessionOperations)_so.Servant;
					try {
						_self.AddDocuments(documents);
						_so.NormalCompletion();
					} catch(configuration_error _ex_configuration_error) {
						_so.ExceptionalCompletion(_ex_configuration_error);
						throw _ex_configuration_error;
					} catch(service_unavailable _ex_service_unavailable) {
						_so.ExceptionalCompletion(_ex_service_unavailable);
						throw _ex_service_unavailable;
					} catch(batch_format_error _ex_batch_format_error) {
						_so.ExceptionalCompletion(_ex_batch_format_error);
						throw _ex_batch_format_error;
					} catch(Exception _ex) {
						// Any other exception is also reported and rethrown, and the finally block
						// still calls ServantPostInvoke_.
						_so.ExceptionalCompletion(_ex);
						throw _ex;
					} finally {
						ServantPostInvoke_(_so);
					}
					return;
				}
			} while(true);
		}

		public void UpdateDocuments(byte[] documents) {
			do {
				if(!IsLocal_()) {
					OutputStream _output = null;
					InputStream _input = null;
					try {
						_output = Request_("update_documents", true);
						// Updates reuse the add encoding: the same document batch helper writes
						// the bytes.
						torrero.documentmessagesNS.document_batchHelper.Write(_output, documents);
						_input = Invoke_(_output);
						return;
					} catch(CORBA.ApplicationException _appEx) {
						InputStream _exceptionInput = _appEx.GetInputStream();
						String _exception_id = _appEx.GetRepId();
						if(_exception_id.Equals(service_unavailableHelper.GetRepId())) {
							throw service_unavailableHelper.Read(_exceptionInput);
						} else if(_exception_id.Equals(configuration_errorHelper.GetRepId())) {
							throw configuration_errorHelper.Read(_exceptionInput);
						} else if(_exception_id.Equals(batch_format_errorHelper.GetRepId())) {
							throw batch_format_errorHelper.Read(_exceptionInput);
						} else {
							throw new UNKNOWN("Unexpected User Exception: " + _exception_id);
						}
					} catch(RemarshalException _remarshal) {
						continue;
					} finally {	
						ReleaseReply_(_input);
					}
				} else {
					ServantObject _so = ServantPreInvoke_("update_documents", OperationsClass_);
					if(_so == null) {
						continue;
					}
					sessionOperations _self = (sessionOperations)_so.Servant;
					try {
						_self.UpdateDocuments(documents);
						_so.NormalCompletion();
					} catch(service_unavailable _ex_service_unavailable) {
						_so.ExceptionalCompletion(_ex_service_unavailable);
						throw _ex_service_unavailable;
					} catch(configuration_error _ex_configuration_error) {
						_so.ExceptionalCompletion(_ex_configuration_error);
						throw _ex_configuration_error;
					} catch(batch_format_error _ex_batch_format_error) {
						_so.ExceptionalCompletion(_ex_batch_format_error);
						throw _ex_batch_format_error;
					} catch(Exception _ex) {
						_so.ExceptionalCompletion(_ex);
						throw _ex;
					} finally {
						ServantPostInvoke_(_so);
					}
					return;
				}
			} while(true);
		}

		public void RemoveDocuments(byte[] doc_ids) {
			do {
				if(!IsLocal_()) {
					OutputStream _output = null;
					InputStream _input = null;
					try {
						_output = Request_("remove_documents", true);
						// Removal marshals only ids, through the document id batch helper.
						torrero.documentmessagesNS.document_id_batchHelper.Write(_output, doc_ids);
						_input = Invoke_(_output);
						return;
					} catch(CORBA.ApplicationException _appEx) {
						InputStream _exceptionInput = _appEx.GetInputStream();
						String _exception_id = _appEx.GetRepId();
						if(_exception_id.Equals(batch_format_errorHelper.GetRepId())) {
							throw batch_format_errorHelper.Read(_exceptionInput);
						} else if(_exception_id.Equals(service_unavailableHelper.GetRepId())) {
							throw service_unavailableHelper.Read(_exceptionInput);
						} else if(_exception_id.Equals(configuration_errorHelper.GetRepId())) {
							throw configuration_errorHelper.Read(_exceptionInput);
						} else {
							throw new UNKNOWN("Unexpected User Exception: " + _exception_id);
						}
					} catch(RemarshalException _remarshal) {
						continue;
					} finally {	
						ReleaseReply_(_input);
					}
				} else {
					ServantObject _so = ServantPreInvoke_("remove_documents", OperationsClass_);
					if(_so == null) {
						continue;
					}
					sessionOperations _self = (sessionOperations)_so.Servant;
					try {
						_self.RemoveDocuments(doc_ids);
						_so.NormalCompletion();
					} catch(batch_format_error _ex_batch_format_error) {
						_so.ExceptionalCompletion(_ex_batch_format_error);
						throw _ex_batch_format_error;
					} catch(service_unavailable _ex_service_unavailable) {
						_so.ExceptionalCompletion(_ex_service_unavailable);
						throw _ex_service_unavailable;
					} catch(configuration_error _ex_configuration_error) {
						_so.ExceptionalCompletion(_ex_configuration_error);
						throw _ex_configuration_error;
					} catch(Exception _ex) {
						_so.ExceptionalCompletion(_ex);
						throw _ex;
					} finally {
						ServantPostInvoke_(_so);
					}
					return;
				}
			} while(true);
		}

		public string GetSessionId() {
			do {
				if(!IsLocal_()) {
					OutputStream _output = null;
					InputStream _input = null;
					try {
						// No arguments follow the operation name; the request carries only the
						// operation itself.
						_output = Request_("get_session_id", true);
						_input = Invoke_(_output);
						// The session id string is read from the reply before the finally block
						// hands the stream back with ReleaseReply_.
						string _result = _input.ReadString();
						return _result;
					} catch(CORBA.ApplicationException _appEx) {
						InputStream _exceptionInput = _appEx.GetInputStream();
						String _exception_id = _appEx.GetRepId();
						throw new UNKNOWN("Unexpected User Exception: " + _exception_id);
					} catch(RemarshalException _remarshal) {
						continue;
					} finally {	
						ReleaseReply_(_input);
					}
				} else {
					ServantObject _so = ServantPreInvoke_("get_session_id", OperationsClass_);
					if(_so == null) {
						continue;
					}
					sessionOperations _self = (sessionOperations)_so.Servant;
					try {
						// The local path returns the servant's value after NormalCompletion;
						// returning from inside the try still runs ServantPostInvoke_.
						string _result = _self.GetSessionId();
						_so.NormalCompletion();
						return _result;
					} catch(Exception _ex) {
						_so.ExceptionalCompletion(_ex);
						throw _ex;
					} finally {
						ServantPostInvoke_(_so);
					}
				}
			} while(true);
		}

		/// <summary>
		/// Servant type that ServantPreInvoke_ checks for every local call here.
		/// </summary>
		public static System.Type OperationsClass_ = typeof(sessionOperations);
	}
}
