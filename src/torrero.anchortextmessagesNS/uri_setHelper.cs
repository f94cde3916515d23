/*
 * Maps the uri_set alias onto a byte array. Read and Write defer to cheetahHelper's
 * length-prefixed octet encoding, and Insert and Extract pass the array through an Any using a
 * helper instance. The alias TypeCode is built at most once.
 */
using System;
using torrero.anchortextmessagesNS;
using torrero;

namespace torrero.anchortextmessagesNS {
	public sealed class uri_setHelper
		: CORBA.Streamable {
		public uri_setHelper() { }
		public uri_setHelper(byte[] value) { Value = value; }

		public byte[] Value;
		private static CORBA.TypeCode _type;
		public void Read_(CORBA.InputStream input) { Value = Read(input); }
		public void Write_(CORBA.OutputStream output) { Write(output, Value); }
		public CORBA.TypeCode GetTypeCode_() { return GetTypeCode(); }

		public static byte[] Read(CORBA.InputStream input) {
			byte[] result;
			// An empty sequence returns a shared array, so the result must not be written to.
			result = cheetahHelper.Read(input);
			return result;
		}

		public static void Write(CORBA.OutputStream output, byte[] value) { cheetahHelper.Write(output, value); }

		public static void Insert(CORBA.Any any, byte[] value) {
			// The Any has to carry the uri_set TypeCode, or it would not be recognized as this
			// alias.
			any.SetTypeCode(GetTypeCode());
			any.InsertStreamable(new torrero.anchortextmessagesNS.uri_setHelper(value));
		}

		public static byte[] Extract(CORBA.Any any) {
			torrero.anchortextmessagesNS.uri_setHelper helper = new torrero.anchortextmessagesNS.uri_setHelper();
			any.ExtractStreamable(helper);
			return helper.Value;
		}

		public static CORBA.TypeCode GetTypeCode() {
			if (_type == null) {
				lock(typeof(CORBA.TypeCode)) {
					if(_type == null) {
						CORBA.TypeCode tmp = cheetahHelper.GetTypeCode();
						_type = CORBA.ORB.Init().CreateAliasTc(GetRepId(), "uri_set", tmp);
					}
				}
			}
			return _type;
		}

		public static string GetRepId() { return "IDL:torrero/anchortextmessages/uri_set:1.0"; }

		/// <summary>
		/// A shared zero-length array that callers receive instead of a new one.
		/// </summary>
		private static byte[] EMPTY_LIST = new byte[0];
		public static byte[] GetEmptyList() { return EMPTY_LIST; }
	}
}
