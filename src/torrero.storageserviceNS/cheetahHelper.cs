/*
 * Marshals cheetah, an unbounded sequence of octets held as a byte array: a 32-bit length followed
 * by that many raw bytes. The db_* alias helpers delegate their streaming here, so they all share
 * this format.
 */
using System;
using CORBA;
using torrero.storageserviceNS;

namespace torrero.storageserviceNS {
	/// <summary>
	/// TYPEDEF summary imported from OMG IDL : Alias to 'sequence'.
	/// </summary>
	public sealed class cheetahHelper : CORBA.Streamable {
		public byte[] Value;
		private static CORBA.TypeCode _type;
		private static byte[] EMPTY_LIST;
		
		public cheetahHelper() {}

		public cheetahHelper(byte[] value)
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
			byte[] result;
			// Reads the length prefix first. A zero length skips allocation and returns the shared
			// empty array from db_recordsetlistHelper, so every empty result is the same instance.
			int size0 = input.ReadLong();
			if (size0 != 0) {
				byte[] tmp0 = new byte[size0];
				input.ReadOctetArray(ref tmp0, 0, size0);
				result = tmp0;
			} else result = db_recordsetlistHelper.GetEmptyList();
			return result;
		}

		public static void Write(CORBA.OutputStream output, byte[] value) {
			// For example, {1, 2, 3} goes out as the long 3 followed by three octets.
			output.WriteLong(value.Length);
			output.WriteOctetArray(value, 0, value.Length);
		}

		public static void Insert(CORBA.Any any, byte[] value) {
			// Sets the type code before insertion so the Any carries the cheetah alias type code.
			any.SetTypeCode(GetTypeCode());
			any.InsertStreamable(new cheetahHelper(value));
		}

		public static byte[] Extract(CORBA.Any any) {
			cheetahHelper helper = new cheetahHelper();
			any.ExtractStreamable(helper);
			return helper.Value;
		}

		public static CORBA.TypeCode GetTypeCode() {
			if (_type == null)
			lock(typeof(CORBA.TypeCode)) {
				if (_type == null) {
					CORBA.TypeCode tmp0;
					// A bound of 0 means unbounded. The octet sequence is then wrapped in an alias
					// named cheetah.
					tmp0 = CORBA.ORB.Init().CreateSequenceTc(0, CORBA.ORB.Init().GetPrimitiveTc(CORBA.TCKind.tk_octet));
					_type = CORBA.ORB.Init().CreateAliasTc(GetRepId(), "cheetah", tmp0);
				}
			}
			return _type;
		}
		
		public static string GetRepId() {
			return "IDL:torrero/storageservice/cheetah:1.0";
		}

		public static byte[] GetEmptyList() {
			return EMPTY_LIST;
		}
		
		static cheetahHelper() {
			byte[] v = new byte[0];
			EMPTY_LIST = v;
		}
	}
} // namespace torrero.storageserviceNS
