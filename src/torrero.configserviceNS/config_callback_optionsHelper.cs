/*
 * Represents config_callback_options as a byte array carried in cheetah's encoding. Its TypeCode
 * is an alias of cheetah's. The GetEmptyList array here is also what cheetahHelper.Read returns
 * for every zero-length sequence, for all aliases.
 */
using System;
using torrero.configserviceNS;
using torrero;
using interfaces.configservice;

namespace torrero.configserviceNS {
	public sealed class config_callback_optionsHelper
		: CORBA.Streamable {
		public config_callback_optionsHelper() { }
		public config_callback_optionsHelper(byte[] value) { Value = value; }

		public byte[] Value;
		private static CORBA.TypeCode _type;
		public void Read_(CORBA.InputStream input) { Value = Read(input); }
		public void Write_(CORBA.OutputStream output) { Write(output, Value); }
		public CORBA.TypeCode GetTypeCode_() { return GetTypeCode(); }

		public static byte[] Read(CORBA.InputStream input) {
			byte[] result;
			// Decodes exactly as cheetahHelper does, so a zero length gives back this class's own
			// EMPTY_LIST.
			result = cheetahHelper.Read(input);
			return result;
		}

		public static void Write(CORBA.OutputStream output, byte[] value) { cheetahHelper.Write(output, value); }

		public static void Insert(CORBA.Any any, byte[] value) {
			// The Any is marked with the config_callback_options alias before the streamable is
			// stored.
			any.SetTypeCode(GetTypeCode());
			any.InsertStreamable(new torrero.configserviceNS.config_callback_optionsHelper(value));
		}

		public static byte[] Extract(CORBA.Any any) {
			torrero.configserviceNS.config_callback_optionsHelper helper = new torrero.configserviceNS.config_callback_optionsHelper();
			any.ExtractStreamable(helper);
			return helper.Value;
		}

		public static CORBA.TypeCode GetTypeCode() {
			if (_type == null) {
				lock(typeof(CORBA.TypeCode)) {
					if(_type == null) {
						CORBA.TypeCode tmp = cheetahHelper.GetTypeCode();
						_type = CORBA.ORB.Init().CreateAliasTc(GetRepId(), "config_callback_options", tmp);
					}
				}
			}
			return _type;
		}

		public static string GetRepId() { return "IDL:torrero/configservice/config_callback_options:1.0"; }

		/// <summary>
		/// Every empty cheetah-encoded read returns this same instance, so changing it would affect
		/// all of those results.
		/// </summary>
		private static byte[] EMPTY_LIST = new byte[0];
		public static byte[] GetEmptyList() { return EMPTY_LIST; }
	}
}
