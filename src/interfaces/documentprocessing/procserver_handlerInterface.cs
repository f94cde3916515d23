/*
 * Lets .NET code hold and call an object of the procserver_handler interface over CORBA, whether
 * it is remote or in-process. The helper turns a generic object reference into a typed one in one
 * of three ways: it returns an object that already implements the interface, casts a remoting
 * proxy, or wraps the reference's delegate in a marshaling stub. The helper also reads and writes
 * such references on streams and packs them into Any values. The stub sends each of the three
 * operations either to the ORB as a request or straight to a co-located servant, and repeats the
 * whole call when the ORB asks for a retry.
 */
namespace interfaces.documentprocessing {
	
	public sealed class procserver_handlerHelper : CORBA.InterfaceHelper {

		static procserver_handlerHelper() {
			// Runs once before any static member is used, so the assembly is registered with the
			// ORB before any reference is narrowed, read or extracted.
			CORBA.ORB.Init().RegisterAssembly(typeof(procserver_handlerHelper).Assembly);
		}

		public static interfaces.documentprocessing.procserver_handler Narrow(CORBA.Object obj) {
			return Narrow(obj, false);
		}

		public static interfaces.documentprocessing.procserver_handler UncheckedNarrow(CORBA.Object obj) {
			return Narrow(obj, true);
		}

		/// <summary>
		/// The checks run in order: null gives null, and a local object that already implements the
		/// interface is returned unchanged. Otherwise IsA_ checks the type unless is_a is true, and
		/// a mismatch raises BAD_PARAM. For example, an ObjectImpl whose IsA_ answers false makes
		/// Narrow throw, while UncheckedNarrow wraps it anyway.
		/// </summary>
		private static interfaces.documentprocessing.procserver_handler Narrow(CORBA.Object obj, bool is_a) {
			if (obj == null) return null;
			bool transparent = System.Runtime.Remoting.RemotingServices.IsTransparentProxy(obj);
			if (!transparent) {
				interfaces.documentprocessing.procserver_handler result = obj as interfaces.documentprocessing.procserver_handler;
				if (result != null) return result;
			}
			if (is_a || obj.IsA_(GetRepId())) {
				if (transparent) {
					return (interfaces.documentprocessing.procserver_handler) obj;
				}
				// The new stub shares the source reference's delegate, so both reach the same
				// target through the same ORB binding.
				CORBA.ObjectImpl implObj = (CORBA.ObjectImpl) obj;
				interfaces.documentprocessing.procserver_handlerMarshalingStub stub = new interfaces.documentprocessing.procserver_handlerMarshalingStub();
				CORBA.Delegate del = implObj.GetDelegate_();
				stub.SetDelegate_(del);
				return stub;
			}
			throw new CORBA.BAD_PARAM();
		}

		public string GetRepId_() {
			return GetRepId();
		}

		public CORBA.Object UncheckedNarrow_(CORBA.Object obj) {
			return UncheckedNarrow(obj);
		}

		public static interfaces.documentprocessing.procserver_handler Read(CORBA.InputStream input) {
			// The reference just read is narrowed with the type check skipped, so reading causes
			// no IsA_ round trip; Extract below uses the checked form instead.
			return Narrow(input.ReadObject(typeof(interfaces.documentprocessing.procserver_handlerMarshalingStub)), true);
		}

		public static void Write(CORBA.OutputStream output, interfaces.documentprocessing.procserver_handler value) {
			output.WriteObject(value);
		}

		public static void Insert(CORBA.Any any, interfaces.documentprocessing.procserver_handler value) {
			any.InsertObject(value, GetTypeCode());
		}

		public static interfaces.documentprocessing.procserver_handler Extract(CORBA.Any any) {
			CORBA.Object obj = any.ExtractObject();
			return Narrow(obj);
		}

		private static CORBA.TypeCode _type = null;

		/// <summary>
		/// The TypeCode is built once, on first use, with double-checked locking. The lock is taken
		/// on the TypeCode type, which every helper in these files also locks, so their first
		/// builds run one at a time.
		/// </summary>
		public static CORBA.TypeCode GetTypeCode() {
			if (_type == null) {
				lock (typeof(CORBA.TypeCode)) {
					if (_type == null) {
						_type = CORBA.ORB.Init ().CreateInterfaceTc(GetRepId(), "procserver_handler");
					}
				}
			}
			return _type;
		}

		public static string GetRepId() {
			return "IDL:interfaces/documentprocessing/procserver_handler:1.1";
		}
	}

	/// <summary>
	/// Every member, the constructor included, throws the IIOP channel's not-implemented exception,
	/// so creating an instance fails; the class only spells out the interface's operations.
	/// </summary>
	public class procserver_handlerRemotingProxy: System.MarshalByRefObject, procserver_handler {

		public procserver_handlerRemotingProxy() {
			throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		}

		public  void RegisterProcserver(interfaces.documentprocessing.processor_server procserver, string name, int priority) {
			throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		}

		public  void Available(string name) {
			throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		}

		public  void FlushPipelines() {
			throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		}

	}


	public class procserver_handlerMarshalingStub : CORBA.ObjectMarshalingStub, procserver_handler {

		static public System.Type OperationsClass_ = typeof(interfaces.documentprocessing.procserver_handlerOperations);

		/// <summary>
		/// This is the only repository id the stub reports, and it matches the helper's GetRepId
		/// value; the two must change together.
		/// </summary>
		private static string[] __ids = {"IDL:interfaces/documentprocessing/procserver_handler:1.1"};
		public override string[] GetRepIds_() {
			return __ids;
		}

		/// <summary>
		/// The loop starts again when the ORB raises RemarshalException on the remote path or hands
		/// back no servant on the local path. Any other outcome returns or throws after one pass.
		/// </summary>
		public void RegisterProcserver(interfaces.documentprocessing.processor_server procserver, string name, int priority) {
			while (true) {    
				if (!IsLocal_()) {
					CORBA.OutputStream output_ = null;
					CORBA.InputStream input_ = null;
					try {
						// true asks for a reply. The arguments go out in the order reference,
						// name, priority, with priority written as a 32-bit CORBA long, and the
						// server must read them in that same order.
						output_ = (CORBA.OutputStream)Request_("register_procserver", true);
						interfaces.documentprocessing.processor_serverHelper.Write(output_, procserver);
						output_.WriteString(name);
						output_.WriteLong(priority);
						input_ = (CORBA.InputStream)Invoke_(output_);
					} catch (CORBA.ApplicationException _ex) {
						CORBA.InputStream _input = _ex.GetInputStream();
						string _id = _ex.GetRepId();
						throw new CORBA.UNKNOWN("Unexpected User Exception: "+_id);
					} catch (CORBA.RemarshalException) {
						continue;
					} finally {
						// This runs on every exit, including a retry or a failure; input_ is still
						// null if the call failed before a reply arrived.
						ReleaseReply_(input_);
					}
				} else {
					// On the local path the servant is called directly, without marshaling. A null
					// ServantObject means the direct call can't be made, so the loop starts over
					// and checks IsLocal_ again.
					PortableServer.ServantObject so = ServantPreInvoke_("register_procserver", OperationsClass_);
					if (so == null) continue;
					interfaces.documentprocessing.procserver_handlerOperations servant = (interfaces.documentprocessing.procserver_handlerOperations) so.Servant;
					try {
						servant.RegisterProcserver( procserver, name, priority);
						so.NormalCompletion();
					} catch (System.Exception _ex) {
						// The ORB is told that the call failed before the exception is rethrown,
						// and ServantPostInvoke_ still runs from the finally block.
						so.ExceptionalCompletion(_ex);
						throw _ex;
					} finally {
						ServantPostInvoke_(so);
					}
				}
				return;
			}
		}

		/// <summary>
		/// This follows the same retry and local-or-remote pattern as RegisterProcserver, with the
		/// name string as its only argument.
		/// </summary>
		public void Available(string name) {
			while (true) {    
				if (!IsLocal_()) {
					CORBA.OutputStream output_ = null;
					CORBA.InputStream input_ = null;
					try {
						output_ = (CORBA.OutputStream)Request_("available", true);
						output_.WriteString(name);
						input_ = (CORBA.InputStream)Invoke_(output_);
					} catch (CORBA.ApplicationException _ex) {
						CORBA.InputStream _input = _ex.GetInputStream();
						string _id = _ex.GetRepId();
						throw new CORBA.UNKNOWN("Unexpected User Exception: "+_id);
					} catch (CORBA.RemarshalException) {
						continue;
					} finally {
						ReleaseReply_(input_);
					}
				} else {
					PortableServer.ServantObject so = ServantPreInvoke_("available", OperationsClass_);
					if (so == null) continue;
					interfaces.documentprocessing.procserver_handlerOperations servant = (interfaces.documentprocessing.procserver_handlerOperations) so.Servant;
					try {
						servant.Available( name);
						so.NormalCompletion();
					} catch (System.Exception _ex) {
						so.ExceptionalCompletion(_ex);
						throw _ex;
					} finally {
						ServantPostInvoke_(so);
					}
				}
				return;
			}
		}

		/// <summary>
		/// No arguments are written, so the request carries only the operation name.
		/// </summary>
		public void FlushPipelines() {
			while (true) {    
				if (!IsLocal_()) {
					CORBA.OutputStream output_ = null;
					CORBA.InputStream input_ = null;
					try {
						output_ = (CORBA.OutputStream)Request_("flush_pipelines", true);
						input_ = (CORBA.InputStream)Invoke_(output_);
					} catch (CORBA.ApplicationException _ex) {
						CORBA.InputStream _input = _ex.GetInputStream();
						string _id = _ex.GetRepId();
						throw new CORBA.UNKNOWN("Unexpected User Exception: "+_id);
					} catch (CORBA.RemarshalException) {
						continue;
					} finally {
						ReleaseReply_(input_);
					}
				} else {
					PortableServer.ServantObject so = ServantPreInvoke_("flush_pipelines", OperationsClass_);
					if (so == null) continue;
					interfaces.documentprocessing.procserver_handlerOperations servant = (interfaces.documentprocessing.procserver_handlerOperations) so.Servant;
					try {
						servant.FlushPipelines();
						so.NormalCompletion();
					} catch (System.Exception _ex) {
						so.ExceptionalCompletion(_ex);
						throw _ex;
					} finally {
						ServantPostInvoke_(so);
					}
				}
				return;
			}
		}

	}

}
