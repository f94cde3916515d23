/*
 * Narrows, reads, writes and wraps references to the session interface. Narrow returns an object
 * that already implements session unchanged and casts a remoting proxy. Any other reference gets a
 * sessionMarshalingStub that shares its delegate, so calls go through the ORB. Checked narrowing
 * first confirms the repository id with IsA_.
 */
using CORBA;

namespace interfaces.documentprocessing {
	
	public sealed class sessionHelper : InterfaceHelper {

		// Constructors
		static sessionHelper() {
			ORB.Init().RegisterAssembly(typeof(sessionHelper).Assembly);
		}

		// Operations
		public static session Narrow(Object obj) { return Narrow(obj, false); }
		public static session UncheckedNarrow(Object obj) { return Narrow(obj, true); }
		private static session Narrow(Object obj, bool is_a) {
			// A null reference narrows to null rather than raising BAD_PARAM, and Extract and Read
			// pass that result on.
			if(obj == null) {
				return null;
			}
			bool isTp = System.Runtime.Remoting.RemotingServices.IsTransparentProxy(obj);
			if(!isTp) {
				session vh = obj as session;
				if(vh != null) {
					return vh;
				}
			}
			if(is_a || ((ObjectOperations)obj).IsA_(GetRepId())) {
				if(isTp) {
					// A transparent proxy is returned through a cast, with no marshaling stub
					// around it.
					return (session)obj;// can be cast
				} else {
					ObjectImpl oImpl = (ObjectImpl)obj;
					sessionMarshalingStub stub = new sessionMarshalingStub();
					CORBA.Delegate oDelegate = oImpl.GetDelegate_();
					stub.SetDelegate_(oDelegate);
					return stub;
				}
			}
			throw new CORBA.BAD_PARAM();
		}

		public string GetRepId_() { return GetRepId(); }
		public Object UncheckedNarrow_(Object obj) { return (Object)UncheckedNarrow(obj); }
		public static session Read(InputStream input) { return Narrow(input.ReadObject(typeof(sessionMarshalingStub)), true); }
		public static void Write(OutputStream output, session value) { output.WriteObject(value); }
		public static void Insert(Any any, session value) { any.InsertObject(value, GetTypeCode()); }
		public static session Extract(Any any) {
			Object tmpObject = any.ExtractObject();
			return Narrow(tmpObject);
		}
		private static TypeCode _type;
		public static TypeCode GetTypeCode() {
			if(_type == null) {
				// Double-checked creation: the outer test skips the lock once the type code
				// exists, and the inner test stops two threads that both saw null from building it
				// twice.
				lock(typeof(TypeCode)) {
					if(_type == null) {
						_type = ORB.Init().CreateInterfaceTc(GetRepId(), "session");
					}
				}
			}
			return _type;
		}

		public static string GetRepId() { return "IDL:interfaces/documentprocessing/session:1.1"; }
	}
}
