/*
 * Adapts CORBA object references to the config_callback interface and carries its two
 * notifications, CollectionChanged and ClustersChanged, either over the ORB or straight into a
 * servant in the same process. config_callbackHelper narrows plain references, reads and writes
 * them on streams and in Any values, and builds the interface TypeCode once. Narrowing a reference
 * that is neither local nor a transparent proxy wraps its delegate in a
 * config_callbackMarshalingStub. The stub's two methods then choose per call between a remote
 * request and a local servant call. Each of them retries until one path completes or throws.
 */
using System;
using CORBA;
using torrero.configserviceNS;
using torrero.configserviceNS;
using torrero;
using interfaces.configservice;

namespace interfaces.configservice {
	public sealed class config_callbackHelper
		: InterfaceHelper {
		/// <summary>
		/// Runs once before any static member of the helper is used, so the ORB knows this
		/// assembly's types before any narrowing or marshaling.
		/// </summary>
		static config_callbackHelper() {
			ORB.Init().RegisterAssembly(typeof(config_callbackHelper).Assembly);
		}

		public static config_callback Narrow(CORBA.Object obj) { return Narrow(obj, false); }
		public static config_callback UncheckedNarrow(CORBA.Object obj) { return Narrow(obj, true); }
		/// <summary>
		/// An object that already implements config_callback in this process is returned unchanged.
		/// Otherwise, when is_a is false, the repository id is checked with IsA_, which may call
		/// the remote object. A null reference stays null rather than failing.
		/// </summary>
		private static config_callback Narrow(CORBA.Object obj, bool is_a) {
			if(obj == null) return null;
			bool is_remote = System.Runtime.Remoting.RemotingServices.IsTransparentProxy(obj);
			if(!is_remote) {
				config_callback ret = obj as config_callback;
				if(ret != null) return ret;
			}
			// UncheckedNarrow and Read pass is_a as true and skip the IsA_ check. An object that
			// fails the check raises BAD_PARAM.
			if(is_a || ((ObjectOperations)obj).IsA_(GetRepId())) {
				if(is_remote) return (config_callback)obj;
				// The new stub shares the reference's delegate, so it talks to the same target
				// without opening another connection.
				config_callbackMarshalingStub stub = new config_callbackMarshalingStub();
				ObjectImpl reachOb = (ObjectImpl)obj;
				CORBA.Delegate d = reachOb.GetDelegate_();
				stub.SetDelegate_(d);
				return stub;
			} else {
				throw new BAD_PARAM();
			}
		}

		public System.String GetRepId_() { return GetRepId(); }
		public CORBA.Object UncheckedNarrow_(CORBA.Object obj) { return UncheckedNarrow(obj); }

		public static config_callback Read(InputStream input) {
			// Uses the unchecked path, because ReadObject was already told to build a
			// config_callbackMarshalingStub.
			return Narrow(input.ReadObject(typeof(config_callbackMarshalingStub)), true);
		}

		public static void Write(OutputStream output, config_callback value) { output.WriteObject(value); }
		public static void Insert(CORBA.Any any, config_callback value) { any.InsertObject(value, GetTypeCode()); }
		public static config_callback Extract(CORBA.Any any) {
			CORBA.Object obj = any.ExtractObject();
			return Narrow(obj);
		}

		public static CORBA.TypeCode GetTypeCode() {
			// Double-checked creation: the TypeCode is built at most once. The lock is on the
			// CORBA.TypeCode type object, which every helper in this program also locks.
			if (_type == null) {
				lock(typeof(CORBA.TypeCode)) {
					if(_type == null)
						_type = ORB.Init().CreateInterfaceTc(GetRepId(), "config_callback");
				}
			}
			return _type;
		}

		public static string GetRepId() { return "IDL:interfaces/configservice/config_callback:1.1"; }

		public config_callbackHelper() { }

		private static CORBA.TypeCode _type;
	}

	// <summary>
	// Proxy type for the remoting framework.
	//  DO NOT ADD methods to this class.
	//  IDL to C# mapping guide specifically states these
	//  types will show up as a TransparentProxy, but will
	//  still be castable to their interface types
	// </summary>

	public class config_callbackRemotingProxy
		: System.MarshalByRefObject,
		  interfaces.configservice.config_callback {
		/// <summary>
		/// Always throws. The type is only a cast target for transparent proxies and is never meant
		/// to be built directly.
		/// </summary>
		public config_callbackRemotingProxy() { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }
		public void CollectionChanged(string collectionname) { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }

		public void ClustersChanged() { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }
	}

	public class config_callbackMarshalingStub
		: CORBA.ObjectMarshalingStub,
		interfaces.configservice.config_callback,
		CORBA.Object,
		config_callbackOperations {
		public void CollectionChanged(string collectionname) {
			// The loop repeats the call when the ORB asks to remarshal or when no local servant
			// can be obtained.
			while(true) {
				if(!IsLocal_()) {
					CORBA.OutputStream _output = null;
					CORBA.InputStream _input = null;
					try {
						// The wire name is the IDL operation name, not the C# method name, and it
						// must match what the servant side dispatches on.
						_output = this.Request_("collection_changed", true);
						_output.WriteString(collectionname);

						_input = this.Invoke_(_output);

						return;
					} catch(CORBA.ApplicationException _ex) {
						CORBA.InputStream _ex_input = _ex.GetInputStream();
						string _ex_id = _ex.GetRepId();
						throw new CORBA.UNKNOWN("Unexpected User Exception: " + _ex_id);
					} catch(CORBA.RemarshalException) {
						continue;
					} finally {
						// Runs on every exit, including before Invoke_ has set _input, when it is
						// still null.
						this.ReleaseReply_(_input);
					}
				} else {
					PortableServer.ServantObject _so = ServantPreInvoke_("collection_changed",OperationsClass_);
					// A null ServantObject sends control back to the top of the loop, where
					// IsLocal_ is checked again.
					if(_so == null) continue;
					config_callbackOperations _self = (config_callbackOperations)_so.Servant;
					try {
						_self.CollectionChanged(collectionname);
						// Completion is reported to the ServantObject before returning. On an
						// exception, ExceptionalCompletion is reported before the rethrow, and
						// ServantPostInvoke_ always follows.
						_so.NormalCompletion();
						return;
					} catch(System.Exception _ex) {
						_so.ExceptionalCompletion(_ex);
						throw _ex;
					} finally {
						ServantPostInvoke_(_so);
					}
				}
			}
		}
		public void ClustersChanged() {
			while(true) {
				if(!IsLocal_()) {
					CORBA.OutputStream _output = null;
					CORBA.InputStream _input = null;
					try {
						_output = this.Request_("clusters_changed", true);

						_input = this.Invoke_(_output);
						return;
					} catch(CORBA.ApplicationException _ex) {
						CORBA.InputStream _ex_input = _ex.GetInputStream();
						string _ex_id = _ex.GetRepId();
						throw new CORBA.UNKNOWN("Unexpected User Exception: " + _ex_id);
					} catch(CORBA.RemarshalException) {
						continue;
					} finally {
						this.ReleaseReply_(_input);
					}
				} else {
					PortableServer.ServantObject _so = ServantPreInvoke_("clusters_changed",OperationsClass_);
					if(_so == null) continue;
					config_callbackOperations _self = (config_callbackOperations)_so.Servant;
					try {
						_self.ClustersChanged();
						_so.NormalCompletion();
						return;
					} catch(System.Exception _ex) {
						_so.ExceptionalCompletion(_ex);
						throw _ex;
					} finally {
						ServantPostInvoke_(_so);
					}
				}
			}
		}
		/// <summary>
		/// Passed to ServantPreInvoke_ so that the local servant is checked against the operations
		/// interface.
		/// </summary>
		public static System.Type OperationsClass_ = typeof(config_callbackOperations);
		/// <summary>
		/// Same repository id as config_callbackHelper.GetRepId. GetRepIds_ reports it to the ORB
		/// for type checks.
		/// </summary>
		private static string[] __ids = {
			"IDL:interfaces/configservice/config_callback:1.1"};
		public override string[] GetRepIds_() { return __ids; }
	}

} // End of module interfaces.configservice
