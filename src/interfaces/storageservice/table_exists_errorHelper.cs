namespace interfaces.storageservice {
	/// <summary>
	/// Helper class for interfaces::storageservice::table_exists_error.
	/// </summary>
	public sealed class table_exists_errorHelper : CORBA.Streamable {
		/// <summary>
		/// Holder slot, filled by Read_ and written by Write_.
		/// </summary>
		public interfaces.storageservice.table_exists_error Value;
		private static CORBA.TypeCode _type;

		//! used by static reading functions
		public table_exists_errorHelper() {
		}

		//! used by static insert functions
		public table_exists_errorHelper(interfaces.storageservice.table_exists_error value) {
			Value = value;
		}

		//! factory method for CORBA.InputStream to read this object
		public void Read_(CORBA.InputStream input) {
			Value = Read(input);
		}

		//! factory method for CORBA.OutputStream to write this object
		public void Write_(CORBA.OutputStream output) {
			Write(output, Value);
		}

		//! @returns the TypeCode of interfaces::storageservice::table_exists_error
		public CORBA.TypeCode GetTypeCode_() {
			return GetTypeCode();
		}

		//! Read interfaces::storageservice::table_exists_error from a marshalled stream.
		public static table_exists_error Read(CORBA.InputStream input) {
			// The stream must start with this exact repository id, so another version suffix than
			// 1.0 also raises MARSHAL before the table name is read.
			if (!input.ReadString().Equals(table_exists_errorHelper.GetRepId()))
				throw new CORBA.MARSHAL("Mismatched repository id");
			table_exists_error result = new table_exists_error();
				result.Table = input.ReadString();
			return result;
		}

		//! Write interfaces::storageservice::table_exists_error into a marshalled stream.
		public static void Write(CORBA.OutputStream output, table_exists_error value) {
			// Writes the id and then the table, the order Read expects.
			output.WriteString(GetRepId());
			output.WriteString(value.Table);
		}

		//! Insert interfaces::storageservice::table_exists_error into an any
		//! @param any CORBA Any to insert value into.
		public static void Insert(CORBA.Any any, table_exists_error value) {
			// The Any holds a helper instance wrapping the value.
			any.InsertStreamable(new table_exists_errorHelper(value));
		}

		//! Extract interfaces::storageservice::table_exists_error from an Any.
		//! @returns interfaces::storageservice::table_exists_error object stored in Any
		public static table_exists_error Extract(CORBA.Any any) {
			// A fresh helper receives the value from the Any, and its Value is returned.
			table_exists_errorHelper aux = new table_exists_errorHelper();
			any.ExtractStreamable(aux);
			return aux.Value;
		}

		//! Return the interfaces::storageservice::table_exists_error TypeCode.
		public static CORBA.TypeCode GetTypeCode() {
			if (_type == null) {
				// Same shared lock as the other helpers. The inner check stops a waiting thread
				// from building a second TypeCode.
				lock(typeof(CORBA.TypeCode)) {
					if (_type == null) {
						CORBA.StructMember[] _members = new CORBA.StructMember[1];
						// The member is named "table", the IDL name, not the C# property name.
						_members[0] = new CORBA.StructMember("table", CORBA.ORB.Init().GetPrimitiveTc(CORBA.TCKind.tk_string), null);
						_type = CORBA.ORB.Init().CreateExceptionTc(GetRepId(), "table_exists_error", _members);
					}
				}
			}
			return _type;
		}

		//! interfaces::storageservice::table_exists_error repository ID.
		public static string GetRepId() {
			return "IDL:interfaces/storageservice/table_exists_error:1.0";
		}

	}
}
