/*
 * Reads and writes a collection_list, a CORBA sequence of strings that .NET sees as string[], and
 * wraps it for use in Any values. On the wire the list is a 32-bit count followed by that many
 * strings.
 */
namespace interfaces.indexing {
	
	public sealed class collection_listHelper : CORBA.Streamable {

		public string[] Value;

		private static CORBA.TypeCode _type = null;

		private static string[] EMPTY_LIST;

		public collection_listHelper() {}

		public collection_listHelper(string[] value) {
			Value = value;
		}

		public void Read_(CORBA.InputStream input) {
			Value = Read(input);
		}

		public void Write_(CORBA.OutputStream output) {
			Write(output, Value);
		}

		public CORBA.TypeCode GetTypeCode_() {
			return GetTypeCode();
		}

		public static string[] Read(CORBA.InputStream input) {
			string[] result;
			int length = input.ReadLong();
			// A count of zero returns the single shared empty array made in the static constructor
			// instead of allocating a new one. A count of 2 fills a new array with the next two
			// strings.
			if (length != 0) {
				result = new string[length];
				for(int i = 0; i < length; i++) result[i] = input.ReadString();
			}
			else {
				result = GetEmptyList();
			}
			return result;
		}
		
		public static void Write(CORBA.OutputStream output, string[] value) {
			// A null array throws here, because Length is read first.
			output.WriteLong(value.Length);
			for(int i = 0; i < value.Length; i++) output.WriteString(value[i]);
		}

		public static void Insert(CORBA.Any any, string[] value) {
			// The alias TypeCode is set on the Any before the value goes in.
			any.SetTypeCode(GetTypeCode());
			any.InsertStreamable(new collection_listHelper(value));
		}

		public static string[] Extract(CORBA.Any any) {
			collection_listHelper h = new collection_listHelper();
			any.ExtractStreamable(h);
			return h.Value;
		}

		public static CORBA.TypeCode GetTypeCode() {
			if (_type == null) {
				lock (typeof(CORBA.TypeCode)) {
					if (_type == null) {
						// Bound 0 makes the sequence unbounded, and it is then wrapped in an alias
						// named collection_list.
						CORBA.TypeCode _tmp = CORBA.ORB.Init().CreateSequenceTc(0, CORBA.ORB.Init().GetPrimitiveTc(CORBA.TCKind.tk_string));
						_type = CORBA.ORB.Init().CreateAliasTc(GetRepId(), "collection_list", _tmp);
					}
				}
			}
			return _type;
		}

		public static string GetRepId() {
			return "IDL:interfaces/indexing/collection_list:1.0";
		}
		public static string[] GetEmptyList() {
			return EMPTY_LIST;
		}
		static collection_listHelper() {
			string[] empty_list = new string[0];
			EMPTY_LIST = empty_list;
		}

	}

}
