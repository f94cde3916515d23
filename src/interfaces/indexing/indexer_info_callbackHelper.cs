/*
 * Converts generic CORBA object references into indexer_info_callback and moves that interface
 * through CDR streams and Any values. Narrow is the shared core: Read, Extract and the unchecked
 * variant all end there, and it wraps a plain reference in an indexer_info_callbackMarshalingStub
 * that shares the original delegate.
 */
namespace interfaces.indexing {
	public sealed class indexer_info_callbackHelper: CORBA.InterfaceHelper {
		/// <summary>
		/// The assembly is registered with the ORB once, before any static member of this helper is
		/// first used.
		/// </summary>
		static indexer_info_callbackHelper() { CORBA.ORB.Init().RegisterAssembly(typeof(indexer_info_callbackHelper).Assembly); }
		static CORBA.TypeCode _type;
		public static interfaces.indexing.indexer_info_callback Narrow(CORBA.Object obj) {return Narrow(obj, false);}
		public static interfaces.indexing.indexer_info_callback UncheckedNarrow(CORBA.Object obj) {return Narrow(obj, true);}
		/// <summary>
		/// Passing true for is_a skips the remote IsA_ check. A non-transparent object that already
		/// implements the interface is returned as is, and a failed check throws BAD_PARAM.
		/// </summary>
		static interfaces.indexing.indexer_info_callback Narrow(CORBA.Object obj, bool is_a) {
			if (obj == null) return null;
			bool transp_ = System.Runtime.Remoting.RemotingServices.IsTransparentProxy(obj);
			if (!transp_) {
				interfaces.indexing.indexer_info_callback r_ = obj as interfaces.indexing.indexer_info_callback;
				if (r_ != null) return r_;
			}
			if (is_a || obj.IsA_(GetRepId())) {
			 	if(transp_) return (interfaces.indexing.indexer_info_callback)obj;
				CORBA.ObjectImpl impl = (CORBA.ObjectImpl)obj;
				interfaces.indexing.indexer_info_callbackMarshalingStub stub = new interfaces.indexing.indexer_info_callbackMarshalingStub();
				CORBA.Delegate del = impl.GetDelegate_();
				stub.SetDelegate_(del);
				return stub;
			} else
				throw new CORBA.BAD_PARAM();
		}
		public string GetRepId_() {return GetRepId();}
		public CORBA.Object UncheckedNarrow_(CORBA.Object obj) {return UncheckedNarrow(obj);}
		/// <summary>
		/// Reads the reference with the stub type and narrows unchecked, so no IsA_ call is made.
		/// </summary>
		public static interfaces.indexing.indexer_info_callback Read(CORBA.InputStream input) {return Narrow(input.ReadObject(typeof(interfaces.indexing.indexer_info_callbackMarshalingStub)), true);}
		public static void Write(CORBA.OutputStream output, interfaces.indexing.indexer_info_callback value) {output.WriteObject(value);}
		public static void Insert(CORBA.Any any, interfaces.indexing.indexer_info_callback value) {any.InsertObject(value, GetTypeCode());}
		public static interfaces.indexing.indexer_info_callback Extract(CORBA.Any any) {
			CORBA.Object obj = any.ExtractObject();
			return Narrow(obj);
		}
		public static CORBA.TypeCode GetTypeCode() {
			// Double-checked lazy creation. The lock is on typeof(CORBA.TypeCode), so it is shared
			// with any other code that locks that type.
			if (_type == null) {
				lock(typeof(CORBA.TypeCode)) {
					if (_type == null)
						_type = CORBA.ORB.Init().CreateInterfaceTc(GetRepId(), "indexer_info_callback");
				}
			}
			return _type;
		}
		public static string GetRepId() {
			return "IDL:interfaces/indexing/indexer_info_callback:1.1";
		}
	}
}
