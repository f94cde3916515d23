/*
 * Client-side proxy for processor_server, which sends batches of documents to add, update or
 * remove. When IsLocal_ is false, an operation marshals the byte batch through its helper and
 * waits for a reply; otherwise it calls the in-process servant directly. The loop restarts on a
 * RemarshalException or a missing servant. A system_resource_error reported by the peer is rebuilt
 * from the reply and thrown as that type, while any other user exception becomes UNKNOWN.
 */
using CORBA;
using System;
using PortableServer;

namespace interfaces.documentprocessing {
	
	public class processor_serverMarshalingStub : ObjectMarshalingStub, processor_server {

		// Constructors
		public processor_serverMarshalingStub() { }

		// Operations
		private static String[] __ids = new String[] {"IDL:interfaces/documentprocessing/processor_server:1.1"};
		public override String[] GetRepIds_() { return __ids; }
		public void AddDocuments(byte[] documents) {
			do {
				if(!IsLocal_()) {
					OutputStream _output = null;
					InputStream _input = null;
					try {
						// Passing true requests a reply, so Invoke_ blocks until the server
						// answers or raises an exception, unlike the one-way callback notices.
						_output = Request_("add_documents", true);
						torrero.documentmessagesNS.document_batchHelper.Write(_output, documents);
						_input = Invoke_(_output);
						return;
					} catch(CORBA.ApplicationException _appEx) {
						InputStream _exceptionInput = _appEx.GetInputStream();
						String _exception_id = _appEx.GetRepId();
						// The repository id in the reply selects the helper that can decode the
						// exception body. system_resource_error is the only id this operation
						// recognises.
						if(_exception_id.Equals(system_resource_errorHelper.GetRepId())) {
							// The decoded exception is thrown in place of the
							// ApplicationException, so callers catch the declared type.
							throw system_resource_errorHelper.Read(_exceptionInput);
						} else {
							throw new UNKNOWN("Unexpected User Exception: " + _exception_id);
						}
					} catch(RemarshalException _remarshal) {
						continue;
					} finally {	
						ReleaseReply_(_input);
					}
				} else {
					// The local path passes OperationsClass_ so the servant can be checked before
					// the cast below.
					ServantObject _so = ServantPreInvoke_("add_documents", OperationsClass_);
					if(_so == null) {
						continue;
					}
					processor_serverOperations _self = (processor_serverOperations)_so.Servant;
					try {
						_self.AddDocuments(documents);
						_so.NormalCompletion();
					} catch(system_resource_error _ex_system_resource_error) {
						_so.ExceptionalCompletion(_ex_system_resource_error);
						throw _ex_system_resource_error;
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

		public void UpdateDocuments(byte[] documents) {
			do {
				if(!IsLocal_()) {
					OutputStream _output = null;
					InputStream _input = null;
					try {
						_output = Request_("update_documents", true);
						torrero.documentmessagesNS.document_batchHelper.Write(_output, documents);
						_input = Invoke_(_output);
						return;
					} catch(CORBA.ApplicationException _appEx) {
						InputStream _exceptionInput = _appEx.GetInputStream();
						String _exception_id = _appEx.GetRepId();
						if(_exception_id.Equals(system_resource_errorHelper.GetRepId())) {
							throw system_resource_errorHelper.Read(_exceptionInput);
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
					processor_serverOperations _self = (processor_serverOperations)_so.Servant;
					try {
						_self.UpdateDocuments(documents);
						_so.NormalCompletion();
					} catch(system_resource_error _ex_system_resource_error) {
						_so.ExceptionalCompletion(_ex_system_resource_error);
						throw _ex_system_resource_error;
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
						// Removal sends only document ids, encoded with the id batch helper rather
						// than the full document batch helper.
						torrero.documentmessagesNS.document_id_batchHelper.Write(_output, doc_ids);
						_input = Invoke_(_output);
						return;
					} catch(CORBA.ApplicationException _appEx) {
						InputStream _exceptionInput = _appEx.GetInputStream();
						String _exception_id = _appEx.GetRepId();
						if(_exception_id.Equals(system_resource_errorHelper.GetRepId())) {
							throw system_resource_errorHelper.Read(_exceptionInput);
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
					processor_serverOperations _self = (processor_serverOperations)_so.Servant;
					try {
						_self.RemoveDocuments(doc_ids);
						_so.NormalCompletion();
					} catch(system_resource_error _ex_system_resource_error) {
						_so.ExceptionalCompletion(_ex_system_resource_error);
						throw _ex_system_resource_error;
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

		/// <summary>
		/// Servant type expected by every local call in this stub.
		/// </summary>
		public static System.Type OperationsClass_ = typeof(processor_serverOperations);
	}
}
