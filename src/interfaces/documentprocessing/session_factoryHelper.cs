/*
 * Helper for session_factory references: Narrow turns a generic CORBA object into a usable
 * factory, and Read, Write, Insert, Extract and GetTypeCode move such references through streams
 * and Any values. Write only writes the object reference. Read takes the reference back as a
 * session_factoryMarshalingStub and narrows it without a type check, while Extract performs a
 * checked narrow.
 */
using CORBA;

namespace interfaces.documentprocessing {
	
	public sealed class session_factoryHelper : InterfaceHelper {

		// Constructors
		static session_factoryHelper() {
			ORB.Init().RegisterAssembly(typeof(session_factoryHelper).Assembly);
		}

		// Operations
		public static session_factory Narrow(Object obj) { return Narrow(obj, false); }
		public static session_factory UncheckedNarrow(Object obj) { return Narrow(obj, true); }
		private static session_factory Narrow(Object obj, bool is_a) {
			if(obj == null) {
				return null;
			}
			bool isTp = System.Runtime.Remoting.RemotingServices.IsTransparentProxy(obj);
			// An object that already implements session_factory, such as an existing marshaling
			// stub, is returned without any ORB traffic.
			if(!isTp) {
				session_factory vh = obj as session_factory;
				if(vh != null) {
					return vh;
				}
			}
			if(is_a || ((ObjectOperations)obj).IsA_(GetRepId())) {
				if(isTp) {
					return (session_factory)obj;// can be cast
				} else {
					// The new stub shares the delegate of the original reference, so both reach
					// the same target through the ORB.
					ObjectImpl oImpl = (ObjectImpl)obj;
					session_factoryMarshalingStub stub = new session_factoryMarshalingStub();
					CORBA.Delegate oDelegate = oImpl.GetDelegate_();
					stub.SetDelegate_(oDelegate);
					return stub;
				}
			}
			throw new CORBA.BAD_PARAM();
		}

		public string GetRepId_() { return GetRepId(); }
		public Object UncheckedNarrow_(Object obj) { return (Object)UncheckedNarrow(obj); }
		public static session_factory Read(InputStream input) { return Narrow(input.ReadObject(typeof(session_factoryMarshalingStub)), true); }
		public static void Write(OutputStream output, session_factory value) { output.WriteObject(value); }
		public static void Insert(Any any, session_factory value) { any.InsertObject(value, GetTypeCode()); }
		public static session_factory Extract(Any any) {
			Object tmpObject = any.ExtractObject();
			return Narrow(tmpObject);
		}
		private static TypeCode _type;
		public static TypeCode GetTypeCode() {
			if(_type == null) {
				lock(typeof(TypeCode)) {
					if(_type == null) {
						// Built once and cached in _type; the second argument is the interface
						// name the type code carries.
						_type = ORB.Init().CreateInterfaceTc(GetRepId(), "session_factory");
					}
				}
			}
			return _type;
		}

		public static string GetRepId() { return "IDL:interfaces/documentprocessing/session_factory:1.1"; }
	}
}
