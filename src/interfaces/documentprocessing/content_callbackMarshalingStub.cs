/*
 * Client-side proxy for the content_callback interface: each of the four notifications either
 * sends a one-way request to a remote object or, when the servant lives in this process, calls it
 * directly. Every operation runs the same loop: IsLocal_ picks the path, a RemarshalException or a
 * null servant from ServantPreInvoke_ restarts the loop, and anything else ends it with a return
 * or a throw. The batch id is written as a string. For the two completion notices the status bytes
 * follow it through the status_update helper, so the receiver reads them in that order.
 */
using CORBA;
using System;
using PortableServer;

namespace interfaces.documentprocessing {
	
	public class content_callbackMarshalingStub : ObjectMarshalingStub, content_callback {

		// Constructors
		public content_callbackMarshalingStub() { }

		// Operations
		private static String[] __ids = new String[] {"IDL:interfaces/documentprocessing/content_callback:1.1"};
		/// <summary>
		/// Returns the shared static array holding the one repository id this stub implements;
		/// every call gets the same array instance.
		/// </summary>
		public override String[] GetRepIds_() { return __ids; }
		public void ReceivedByProcessingEngine(string batchid) {
			do {
				if(!IsLocal_()) {
					OutputStream _output = null;
					InputStream _input = null;
					try {
						// Passing false asks the ORB for no reply, so the call is one-way: Invoke_
						// sends the request and the method returns without waiting for the
						// receiver to finish.
						_output = Request_("received_by_processing_engine", false);
						_output.WriteString(batchid);
						_input = Invoke_(_output);
						return;
					} catch(CORBA.ApplicationException _appEx) {
						InputStream _exceptionInput = _appEx.GetInputStream();
						String _exception_id = _appEx.GetRepId();
						// The operation declares no user exceptions, so any exception the peer
						// reports becomes the UNKNOWN system exception, with its repository id in
						// the message.
						throw new UNKNOWN("Unexpected User Exception: " + _exception_id);
					} catch(RemarshalException _remarshal) {
						// The ORB asks for the request to be sent again; the loop rebuilds it from
						// scratch on the next pass.
						continue;
					} finally {	
						// Runs on every exit, return and continue included, so the reply stream is
						// handed back; _input is still null if Invoke_ never returned.
						ReleaseReply_(_input);
					}
				} else {
					// Local path: borrows the in-process servant, checked against the operations
					// type, instead of marshaling anything.
					ServantObject _so = ServantPreInvoke_("received_by_processing_engine", OperationsClass_);
					if(_so == null) {
						// No servant was available, so the loop runs again and rechecks IsLocal_,
						// which may now choose the remote path.
						continue;
					}
					content_callbackOperations _self = (content_callbackOperations)_so.Servant;
					try {
						_self.ReceivedByProcessingEngine(batchid);
						_so.NormalCompletion();
					} catch(Exception _ex) {
						_so.ExceptionalCompletion(_ex);
						throw _ex;
					} finally {
						// Paired with the successful ServantPreInvoke_ above, so the borrowed
						// servant is released whether the call returned or threw.
						ServantPostInvoke_(_so);
					}
					return;
				}
			} while(true);
		}

		public void CompletedByProcessingEngine(string batchid, byte[] status) {
			do {
				if(!IsLocal_()) {
					OutputStream _output = null;
					InputStream _input = null;
					try {
						_output = Request_("completed_by_processing_engine", false);
						_output.WriteString(batchid);
						// The status bytes are written after the batch id, in the status_update
						// encoding, matching the order of the operation's parameters.
						torrero.documentmessagesNS.status_updateHelper.Write(_output, status);
						_input = Invoke_(_output);
						return;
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
					ServantObject _so = ServantPreInvoke_("completed_by_processing_engine", OperationsClass_);
					if(_so == null) {
						continue;
					}
					content_callbackOperations _self = (content_callbackOperations)_so.Servant;
					try {
						_self.CompletedByProcessingEngine(batchid, status);
						_so.NormalCompletion();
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

		public void ReceivedByIndexingEngine(string batchid) {
			do {
				if(!IsLocal_()) {
					OutputStream _output = null;
					InputStream _input = null;
					try {
						_output = Request_("received_by_indexing_engine", false);
						_output.WriteString(batchid);
						_input = Invoke_(_output);
						return;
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
					ServantObject _so = ServantPreInvoke_("received_by_indexing_engine", OperationsClass_);
					if(_so == null) {
						continue;
					}
					content_callbackOperations _self = (content_callbackOperations)_so.Servant;
					try {
						_self.ReceivedByIndexingEngine(batchid);
						_so.NormalCompletion();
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

		public void PersistedByIndexingEngine(string batchid, byte[] status) {
			do {
				if(!IsLocal_()) {
					OutputStream _output = null;
					InputStream _input = null;
					try {
						_output = Request_("persisted_by_indexing_engine", false);
						_output.WriteString(batchid);
						// Same one-way, two-argument layout as CompletedByProcessingEngine, under
						// its own operation name.
						torrero.documentmessagesNS.status_updateHelper.Write(_output, status);
						_input = Invoke_(_output);
						return;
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
					ServantObject _so = ServantPreInvoke_("persisted_by_indexing_engine", OperationsClass_);
					if(_so == null) {
						continue;
					}
					content_callbackOperations _self = (content_callbackOperations)_so.Servant;
					try {
						_self.PersistedByIndexingEngine(batchid, status);
						_so.NormalCompletion();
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
		/// Type that the local path passes to ServantPreInvoke_, so the servant can be checked
		/// before it is cast to content_callbackOperations.
		/// </summary>
		public static System.Type OperationsClass_ = typeof(content_callbackOperations);
	}
}
