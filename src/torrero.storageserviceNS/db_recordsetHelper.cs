/*
 * Marshals db_recordset, another alias of cheetah, so a record set travels as opaque bytes. It
 * streams exactly like cheetahHelper and differs only in the repository id and alias name in its
 * type code.
 */
using System;
using CORBA;
using torrero.storageserviceNS;

namespace torrero.storageserviceNS {
	/// <summary>
	/// TYPEDEF summary imported from OMG IDL : Alias to 'cheetah'.
	/// </summary>
	public sealed class db_recordsetHelper : CORBA.Streamable {
		public byte[] Value;
		private static CORBA.TypeCode _type;
		private static byte[] EMPTY_LIST;
		
		public db_recordsetHelper() {}

		public db_recordsetHelper(byte[] value)
		{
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

		public static byte[] Read(CORBA.InputStream input) {
			// A zero-length sequence returns the shared empty array from db_recordsetlistHelper.
			byte[] result = cheetahHelper.Read(input);
			return result;
		}

		public static void Write(CORBA.OutputStream output, byte[] value) {
			cheetahHelper.Write(output, value);
		}

		public static void Insert(CORBA.Any any, byte[] value) {
			// Tags the Any with the db_recordset alias rather than cheetah.
			any.SetTypeCode(GetTypeCode());
			any.InsertStreamable(new db_recordsetHelper(value));
		}

		public static byte[] Extract(CORBA.Any any) {
			db_recordsetHelper helper = new db_recordsetHelper();
			any.ExtractStreamable(helper);
			return helper.Value;
		}

		public static CORBA.TypeCode GetTypeCode() {
			if (_type == null)
			lock(typeof(CORBA.TypeCode)) {
				if (_type == null) {
					CORBA.TypeCode tmp0;
					// Alias of an alias: db_recordset wraps cheetah, which wraps the octet
					// sequence.
					tmp0 = cheetahHelper.GetTypeCode();
					_type = CORBA.ORB.Init().CreateAliasTc(GetRepId(), "db_recordset", tmp0);
				}
			}
			return _type;
		}

		public static string GetRepId() {
			return "IDL:torrero/storageservice/db_recordset:1.0";
		}

		public static byte[] GetEmptyList() {
			return EMPTY_LIST;
		}
		
		/// <summary>
		/// Creates a zero-length array once, when the type is first used.
		/// </summary>
		static db_recordsetHelper() {
			byte[] v = new byte[0];
			EMPTY_LIST = v;
		}
	}
} // namespace torrero.storageserviceNS
