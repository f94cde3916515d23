/*
 * Declares the configservice interface and its CORBA plumbing. configserviceOperations has no
 * members, so the interface adds nothing beyond CORBA.Object. configserviceHelper narrows, reads,
 * writes and wraps references in an Any. When needed, it builds a configserviceMarshalingStub over
 * the reference's delegate. configservicePOA is the servant base, and its dispatch table is empty,
 * so it rejects every operation name.
 */
using System;
using System.Collections;
using CORBA;
using torrero;
using torrero.configserviceNS;
using interfaces.configservice;

namespace torrero
{
    /// <summary>
    ///_____________________________________________
    //   C# INTERFACE 
    //      configservice
    //
    //   Source File Name:  TorreroConfigService.idl
    //
    //   Configservice
    //   Cheetah system specific interface to retrieve initial configuration information
    //   from a server and to handle server configuration and configuration changes.
    // _____________________________________________
    ///</summary>
	public interface configservice : CORBA.Object, configserviceOperations {
	}

	/// <summary>
	/// The static constructor registers this assembly with the ORB before any helper member runs.
	/// </summary>
	public sealed class configserviceHelper
		: InterfaceHelper {
		static configserviceHelper() {
			ORB.Init().RegisterAssembly(typeof(configserviceHelper).Assembly);
		}

		public static configservice Narrow(CORBA.Object obj) { return Narrow(obj, false); }
		public static configservice UncheckedNarrow(CORBA.Object obj) { return Narrow(obj, true); }
		/// <summary>
		/// A null reference becomes null, and a local implementation is returned directly. Other
		/// references need the repository id confirmed by IsA_ unless narrowing is unchecked, and a
		/// failed check raises BAD_PARAM.
		/// </summary>
		private static configservice Narrow(CORBA.Object obj, bool is_a) {
			if(obj == null) return null;
			bool is_remote = System.Runtime.Remoting.RemotingServices.IsTransparentProxy(obj);
			if(!is_remote) {
				configservice ret = obj as configservice;
				if(ret != null) return ret;
			}
			if(is_a || ((ObjectOperations)obj).IsA_(GetRepId())) {
				if(is_remote) return (configservice)obj;
				// A reference that is not a proxy is wrapped in a stub sharing its delegate, so
				// calls reach the same target.
				configserviceMarshalingStub stub = new configserviceMarshalingStub();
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

		public static configservice Read(InputStream input) {
			// Skips IsA_, since the stream already produced a configservice stub.
			return Narrow(input.ReadObject(typeof(configserviceMarshalingStub)), true);
		}

		public static void Write(OutputStream output, configservice value) { output.WriteObject(value); }
		public static void Insert(CORBA.Any any, configservice value) { any.InsertObject(value, GetTypeCode()); }
		/// <summary>
		/// Extract, unlike Read, uses checked narrowing, so the object taken from the Any has its
		/// type confirmed.
		/// </summary>
		public static configservice Extract(CORBA.Any any) {
			CORBA.Object obj = any.ExtractObject();
			return Narrow(obj);
		}

		public static CORBA.TypeCode GetTypeCode() {
			// Double-checked creation on the shared CORBA.TypeCode lock, so every caller receives
			// the same TypeCode instance.
			if (_type == null) {
				lock(typeof(CORBA.TypeCode)) {
					if(_type == null)
						_type = ORB.Init().CreateInterfaceTc(GetRepId(), "configservice");
				}
			}
			return _type;
		}

		public static string GetRepId() { return "IDL:torrero/configservice:1.0"; }

		public configserviceHelper() { }

		private static CORBA.TypeCode _type;
	}

	// <summary>
	// Proxy type for the remoting framework.
	//  DO NOT ADD methods to this class.
	//  IDL to C# mapping guide specifically states these
	//  types will show up as a TransparentProxy, but will
	//  still be castable to their interface types
	// </summary>

	public class configserviceRemotingProxy
		: System.MarshalByRefObject,
		  torrero.configservice {
		/// <summary>
		/// Throws unconditionally. It is only a cast target for remoting proxies.
		/// </summary>
		public configserviceRemotingProxy() { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }
	}

	public abstract class configservicePOA
		: PortableServer.Servant
		, configserviceOperations {
		/// <summary>
		/// Valid only once the servant is activated, because it narrows ThisObject_().
		/// </summary>
		public configservice This_() { return configserviceHelper.Narrow(ThisObject_()); }

		/// <summary>
		/// The same repository id is returned for any POA and object id.
		/// </summary>
		public override string[] GetAllInterfaces_(PortableServer.POA poa, byte[] objectId) {
			return __ids;
		}
		private static string[] __ids = {
			"IDL:torrero/configservice:1.0"};

		private static Hashtable _methods = new Hashtable();

		public override CORBA.OutputStream Invoke_(string opName, CORBA.InputStream input, PortableServer.ResponseHandler handler) {
			// The table gets no entries in this class, so every operation name ends in
			// BAD_OPERATION.
			int[] parms = (int[])_methods[opName];
			if(parms == null) throw new CORBA.BAD_OPERATION();
			switch(parms[0]) {
				case 0: return Invoke_(this, parms[1], input, handler);
			}
			throw new CORBA.BAD_OPERATION();
		}
		/// <summary>
		/// Ignores its arguments and returns null, because no operations exist to dispatch to.
		/// </summary>
		public static CORBA.OutputStream Invoke_(configserviceOperations _self, int _method_id, CORBA.InputStream input, PortableServer.ResponseHandler _handler) {
			CORBA.OutputStream _output = null;
			return _output;
		}
	}

	public class configserviceMarshalingStub
		: CORBA.ObjectMarshalingStub,
		torrero.configservice,
		CORBA.Object,
		configserviceOperations {
		/// <summary>
		/// Identifies the operations interface that local servants are expected to implement.
		/// </summary>
		public static System.Type OperationsClass_ = typeof(configserviceOperations);
		private static string[] __ids = {
			"IDL:torrero/configservice:1.0"};
		/// <summary>
		/// Gives the ORB this stub's repository id, the same one configserviceHelper.GetRepId
		/// returns.
		/// </summary>
		public override string[] GetRepIds_() { return __ids; }
	}

} // End of module torrero
