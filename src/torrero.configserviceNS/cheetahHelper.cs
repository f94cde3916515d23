/*
 * Encodes and decodes the cheetah octet sequence, on which every other byte-array alias in this
 * program is built. The wire form is a 32-bit length followed by that many octets. Other helpers
 * call Read and Write here, and use GetTypeCode as the base of their aliases.
 */
using System;
using torrero.configserviceNS;
using torrero;
using interfaces.configservice;

namespace torrero.configserviceNS {
	public sealed class cheetahHelper
		: CORBA.Streamable {
		public cheetahHelper() { }
		public cheetahHelper(byte[] value) { Value = value; }

		public byte[] Value;
		private static CORBA.TypeCode _type;
		public void Read_(CORBA.InputStream input) { Value = Read(input); }
		public void Write_(CORBA.OutputStream output) { Write(output, Value); }
		public CORBA.TypeCode GetTypeCode_() { return GetTypeCode(); }

		public static byte[] Read(CORBA.InputStream input) {
			byte[] result;
			// Example: reading the length 3 and then the octets 7, 8, 9 yields a new three-byte
			// array. A negative length makes the array allocation throw.
			int length = input.ReadLong();
			if(length != 0) {
				byte[] _value = new byte[length];
				input.ReadOctetArray(ref _value, 0, length);
				result = _value;
			} else {
				// A length of 0 reads no octets and returns a shared empty array held by
				// config_callback_optionsHelper.
				result = torrero.configserviceNS.config_callback_optionsHelper.GetEmptyList();
			}
			return result;
		}

		public static void Write(CORBA.OutputStream output, byte[] value) {
			// value must not be null, since its Length is used to prefix the octets.
			output.WriteLong(value.Length);
			output.WriteOctetArray(value, 0, value.Length);
		}

		public static void Insert(CORBA.Any any, byte[] value) {
			any.SetTypeCode(GetTypeCode());
			any.InsertStreamable(new torrero.configserviceNS.cheetahHelper(value));
		}

		public static byte[] Extract(CORBA.Any any) {
			torrero.configserviceNS.cheetahHelper helper = new torrero.configserviceNS.cheetahHelper();
			any.ExtractStreamable(helper);
			return helper.Value;
		}

		public static CORBA.TypeCode GetTypeCode() {
			if (_type == null) {
				lock(typeof(CORBA.TypeCode)) {
					if(_type == null) {
						CORBA.TypeCode tmp;
						// A bound of 0 means the sequence is unbounded, and the alias named
						// cheetah is layered over that sequence.
						tmp = CORBA.ORB.Init().CreateSequenceTc(0, CORBA.ORB.Init().GetPrimitiveTc(CORBA.TCKind.tk_octet));
						_type = CORBA.ORB.Init().CreateAliasTc(GetRepId(), "cheetah", tmp);
					}
				}
			}
			return _type;
		}

		public static string GetRepId() { return "IDL:torrero/configservice/cheetah:1.0"; }

		private static byte[] EMPTY_LIST = new byte[0];
		public static byte[] GetEmptyList() { return EMPTY_LIST; }
	}
}
