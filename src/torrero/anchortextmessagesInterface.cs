/*
 * Supplies the CORBA plumbing for the anchortextmessages interface, whose operations interface
 * declares no operations. anchortextmessagesHelper narrows references, marshals them and builds
 * the TypeCode once. Narrowing can produce an anchortextmessagesMarshalingStub that shares the
 * reference's delegate. anchortextmessagesPOA is the base for servants, and its dispatch table
 * holds no operations, so it rejects every request.
 */
using System;
using System.Collections;
using CORBA;
using PortableServer;

namespace torrero {
	public sealed class anchortextmessagesHelper
		: InterfaceHelper {
		static anchortextmessagesHelper() {
			ORB.Init().RegisterAssembly(typeof(anchortextmessagesHelper).Assembly);
		}

		public static anchortextmessages Narrow(CORBA.Object obj) { return Narrow(obj, false); }
		public static anchortextmessages UncheckedNarrow(CORBA.Object obj) { return Narrow(obj, true); }
		/// <summary>
		/// A local object that implements the interface is returned as is. Otherwise IsA_ confirms
		/// the repository id unless the call is unchecked, and a failed check raises BAD_PARAM.
		/// </summary>
		private static anchortextmessages Narrow(CORBA.Object obj, bool is_a) {
			if(obj == null) return null;
			bool is_remote = System.Runtime.Remoting.RemotingServices.IsTransparentProxy(obj);
			if(!is_remote) {
				anchortextmessages ret = obj as anchortextmessages;
				if(ret != null) return ret;
			}
			if(is_a || ((ObjectOperations)obj).IsA_(GetRepId())) {
				if(is_remote) return (anchortextmessages)obj;
				// A plain reference gets a new stub that reuses its delegate. A transparent proxy
				// is cast instead.
				anchortextmessagesMarshalingStub stub = new anchortextmessagesMarshalingStub();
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

		public static anchortextmessages Read(InputStream input) {
			// Unchecked, because the stream was already asked for an
			// anchortextmessagesMarshalingStub.
			return Narrow(input.ReadObject(typeof(anchortextmessagesMarshalingStub)), true);
		}

		public static void Write(OutputStream output, anchortextmessages value) { output.WriteObject(value); }
		public static void Insert(CORBA.Any any, anchortextmessages value) { any.InsertObject(value, GetTypeCode()); }
		public static anchortextmessages Extract(CORBA.Any any) {
			CORBA.Object obj = any.ExtractObject();
			return Narrow(obj);
		}

		public static CORBA.TypeCode GetTypeCode() {
			if (_type == null) {
				// Locks the shared CORBA.TypeCode type object, so the interface TypeCode is
				// created only once.
				lock(typeof(CORBA.TypeCode)) {
					if(_type == null)
						_type = ORB.Init().CreateInterfaceTc(GetRepId(), "anchortextmessages");
				}
			}
			return _type;
		}

		public static string GetRepId() { return "IDL:torrero/anchortextmessages:1.0"; }

		public anchortextmessagesHelper() { }

		private static CORBA.TypeCode _type;
	}

	// <summary>
	// Proxy type for the remoting framework.
	//  DO NOT ADD methods to this class.
	//  IDL to C# mapping guide specifically states these
	//  types will show up as a TransparentProxy, but will
	//  still be castable to their interface types
	// </summary>

	public class anchortextmessagesRemotingProxy
		: System.MarshalByRefObject,
		  torrero.anchortextmessages {
		/// <summary>
		/// Always throws. The type exists only so that transparent proxies can be cast to the
		/// interface.
		/// </summary>
		public anchortextmessagesRemotingProxy() { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }
	}

	public abstract class anchortextmessagesPOA
		: PortableServer.Servant
		, anchortextmessagesOperations {
		/// <summary>
		/// Narrows the servant's own object reference, which is available only after the servant is
		/// activated.
		/// </summary>
		public anchortextmessages This_() { return anchortextmessagesHelper.Narrow(ThisObject_()); }

		public override string[] GetAllInterfaces_(PortableServer.POA poa, byte[] objectId) {
			return __ids;
		}
		private static string[] __ids = {
			"IDL:torrero/anchortextmessages:1.0"};

		/// <summary>
		/// Maps an operation name to its dispatch codes. No entries are added in this class, since
		/// the interface has none.
		/// </summary>
		private static Hashtable _methods = new Hashtable();

		public override CORBA.OutputStream Invoke_(string opName, CORBA.InputStream input, PortableServer.ResponseHandler handler) {
			// An unknown name finds no entry and raises BAD_OPERATION, and so does any unexpected
			// first code.
			int[] parms = (int[])_methods[opName];
			if(parms == null) throw new CORBA.BAD_OPERATION();
			switch(parms[0]) {
				case 0: return Invoke_(this, parms[1], input, handler);
			}
			throw new CORBA.BAD_OPERATION();
		}
		/// <summary>
		/// With no operations to run, this returns a null output stream whatever method id it is
		/// given.
		/// </summary>
		public static CORBA.OutputStream Invoke_(anchortextmessagesOperations _self, int _method_id, CORBA.InputStream input, PortableServer.ResponseHandler _handler) {
			CORBA.OutputStream _output = null;
			return _output;
		}
	}

	public class anchortextmessagesMarshalingStub
		: CORBA.ObjectMarshalingStub,
		torrero.anchortextmessages,
		CORBA.Object,
		anchortextmessagesOperations {
		public static System.Type OperationsClass_ = typeof(anchortextmessagesOperations);
		private static string[] __ids = {
			"IDL:torrero/anchortextmessages:1.0"};
		/// <summary>
		/// Reports the single repository id to the ORB. It matches
		/// anchortextmessagesHelper.GetRepId.
		/// </summary>
		public override string[] GetRepIds_() { return __ids; }
	}

} // End of module torrero
