/*
 * Static helper that turns generic CORBA object references into processor_server references and
 * moves them through streams and Any values. Narrow chooses one of three results: it reuses the
 * object, casts a remoting proxy, or wraps the object's delegate in a new marshaling stub. Read,
 * Write, Insert and Extract build on Narrow and on the lazily made type code.
 */
using CORBA;

namespace interfaces.documentprocessing {
	
	public sealed class processor_serverHelper : InterfaceHelper {

		// Constructors
		static processor_serverHelper() {
			// Registers this assembly with the ORB the first time the class is used, before any
			// narrow or stream call runs.
			ORB.Init().RegisterAssembly(typeof(processor_serverHelper).Assembly);
		}

		// Operations
		public static processor_server Narrow(Object obj) { return Narrow(obj, false); }
		public static processor_server UncheckedNarrow(Object obj) { return Narrow(obj, true); }
		private static processor_server Narrow(Object obj, bool is_a) {
			if(obj == null) {
				return null;
			}
			bool isTp = System.Runtime.Remoting.RemotingServices.IsTransparentProxy(obj);
			if(!isTp) {
				processor_server vh = obj as processor_server;
				if(vh != null) {
					return vh;
				}
			}
			// A checked narrow asks the object itself, possibly over the wire, whether it supports
			// this repository id. UncheckedNarrow and Read skip that question.
			if(is_a || ((ObjectOperations)obj).IsA_(GetRepId())) {
				if(isTp) {
					return (processor_server)obj;// can be cast
				} else {
					ObjectImpl oImpl = (ObjectImpl)obj;
					processor_serverMarshalingStub stub = new processor_serverMarshalingStub();
					CORBA.Delegate oDelegate = oImpl.GetDelegate_();
					stub.SetDelegate_(oDelegate);
					return stub;
				}
			}
			// Reached only by a checked narrow whose IsA_ answered false.
			throw new CORBA.BAD_PARAM();
		}

		public string GetRepId_() { return GetRepId(); }
		public Object UncheckedNarrow_(Object obj) { return (Object)UncheckedNarrow(obj); }
		public static processor_server Read(InputStream input) { return Narrow(input.ReadObject(typeof(processor_serverMarshalingStub)), true); }
		public static void Write(OutputStream output, processor_server value) { output.WriteObject(value); }
		public static void Insert(Any any, processor_server value) { any.InsertObject(value, GetTypeCode()); }
		public static processor_server Extract(Any any) {
			Object tmpObject = any.ExtractObject();
			return Narrow(tmpObject);
		}
		private static TypeCode _type;
		public static TypeCode GetTypeCode() {
			if(_type == null) {
				lock(typeof(TypeCode)) {
					if(_type == null) {
						_type = ORB.Init().CreateInterfaceTc(GetRepId(), "processor_server");
					}
				}
			}
			return _type;
		}

		public static string GetRepId() { return "IDL:interfaces/documentprocessing/processor_server:1.1"; }
	}
}
