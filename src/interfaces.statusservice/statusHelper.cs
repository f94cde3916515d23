/*
 * Converts CORBA object references to the status interface and moves them through streams and Any
 * values. Narrow returns a local status implementation unchanged. Otherwise it confirms the
 * repository ID (unless unchecked) and wraps the reference's delegate in a new
 * statusMarshalingStub, which then carries the calls. The static constructor registers this
 * assembly with the ORB before any member runs.
 */
using System;
using System.Runtime.Remoting;
using System.Reflection;
namespace interfaces.statusservice {
	public sealed class statusHelper : CORBA.InterfaceHelper {
		private static CORBA.TypeCode _type = null;

		static statusHelper() {
			CORBA.ORB.Init ().RegisterAssembly (typeof (statusHelper).Assembly);
		}

		//
		// Narrow methods
		//

		public static status Narrow (CORBA.Object obj) { 
			return Narrow(obj, false);
		}	

		public static status UncheckedNarrow (CORBA.Object obj) {
			return Narrow(obj, true);

		}

		/// <summary>
		/// Null yields null. A transparent proxy skips the local cast and, once accepted, is cast
		/// to status directly. A checked narrow that IsA_ rejects throws BAD_PARAM, and in a
		/// checked narrow an object that is not a CORBA.ObjectOperations fails the cast with
		/// InvalidCastException.
		/// </summary>
		private static status Narrow (CORBA.Object obj, bool is_a) {
			if (obj == null) 
				return null;
			bool isTransparentProxy = System.Runtime.Remoting.RemotingServices.IsTransparentProxy(obj);
			if (!isTransparentProxy) {
				status result = obj as status;
				if (result != null)
					return result;
			}
			// Non-Local Types
			if (is_a || ((CORBA.ObjectOperations)obj).IsA_(GetRepId())) {
				if (isTransparentProxy)
					return (status)obj;
				else {
					CORBA.ObjectImpl object_ = (CORBA.ObjectImpl)obj;
					statusMarshalingStub stub = new statusMarshalingStub();
					CORBA.Delegate delegate_ = object_.GetDelegate_();
					stub.SetDelegate_(delegate_);
					return stub;
				}
			}
			else 
				throw new CORBA.BAD_PARAM();
		}

		//
		// Local refs
		//

		public string GetRepId_ () { 
                        return GetRepId();
		}

		public CORBA.Object UncheckedNarrow_ (CORBA.Object obj) {
                        return UncheckedNarrow(obj);
		}

		//
		// Read and Write methods
		//

		public static status Read (CORBA.InputStream input) {
			// This narrow is unchecked, with the stub type given to ReadObject as a hint; Extract,
			// by contrast, uses a checked Narrow.
			return Narrow (input.ReadObject(typeof(statusMarshalingStub)), true);
		}

		public static void Write (CORBA.OutputStream output, status value) {
			output.WriteObject (value);
		}

		//
		// Insert and Extract methods
		//
		public static void Insert (CORBA.Any any, status value) {
			any.InsertObject (value, GetTypeCode());
		}

		public static status Extract (CORBA.Any any) {
			CORBA.Object obj = any.ExtractObject ();
			return Narrow(obj);
		}


		//
		// Type info
		//
		public static CORBA.TypeCode GetTypeCode () {
			if (_type == null) {
                                lock (typeof(CORBA.TypeCode)) {
					if (_type == null)
						_type = CORBA.ORB.Init ().CreateInterfaceTc (GetRepId (), "status");
				}
			}
			return _type;
		}

		//
		// Helper Repository ID
		//
		public static string GetRepId () {
			return "IDL:interfaces/statusservice/status:1.1";
		}


	}
}
