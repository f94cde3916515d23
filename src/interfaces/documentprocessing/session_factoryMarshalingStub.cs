/*
 * Client-side proxy for the session factory, which creates a session bound to a content_callback
 * and destroys sessions by id. CreateSession marshals the callback reference, the callback option
 * bytes and the priority, then reads the returned session reference through sessionHelper. On the
 * local path the servant's session object is returned as is. Both operations retry on a
 * RemarshalException or a missing servant and turn any user exception into UNKNOWN.
 */
using CORBA;
using System;
using PortableServer;

namespace interfaces.documentprocessing {
	
	public class session_factoryMarshalingStub : ObjectMarshalingStub, session_factory {

		// Constructors
		public session_factoryMarshalingStub() { }

		// Operations
		private static String[] __ids = new String[] {"IDL:interfaces/documentprocessing/session_factory:1.1"};
		public override String[] GetRepIds_() { return __ids; }
		public session CreateSession(content_callback callback, byte[] callback_options, int priority) {
			do {
				if(!IsLocal_()) {
					OutputStream _output = null;
					InputStream _input = null;
					try {
						_output = Request_("create_session", true);
						// Arguments go on the wire in parameter order: callback reference, option
						// bytes, then the priority as a 32-bit CORBA long.
						content_callbackHelper.Write(_output, callback);
						torrero.documentmessagesNS.content_callback_optionsHelper.Write(_output, callback_options);
						_output.WriteLong(priority);
						_input = Invoke_(_output);
						// sessionHelper.Read wraps the returned reference in a session stub
						// without asking the server to confirm its type.
						session _result = sessionHelper.Read(_input);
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
					ServantObject _so = ServantPreInvoke_("create_session", OperationsClass_);
					if(_so == null) {
						continue;
					}
					session_factoryOperations _self = (session_factoryOperations)_so.Servant;
					try {
						session _result = _self.CreateSession(callback, callback_options, priority);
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

		public void DestroySession(string id) {
			do {
				if(!IsLocal_()) {
					OutputStream _output = null;
					InputStream _input = null;
					try {
						_output = Request_("destroy_session", true);
						// The session to destroy is identified only by its id string.
						_output.WriteString(id);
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
					ServantObject _so = ServantPreInvoke_("destroy_session", OperationsClass_);
					if(_so == null) {
						continue;
					}
					session_factoryOperations _self = (session_factoryOperations)_so.Servant;
					try {
						_self.DestroySession(id);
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

		public static System.Type OperationsClass_ = typeof(session_factoryOperations);
	}
}
