/*
 * A key/value pair whose value is a single string. It is written as the STRING_ATTRIBUTE code, the
 * key and the value, and read by letting the KeyValuePair reader constructor run before ReadObject
 * takes the value.
 */
using System;
using no.fast.cheetah;
namespace no.fast.messages.documentmessages {
	internal class StringAttribute : KeyValuePair, IStringAttribute {
		protected string value;
		internal StringAttribute (string key, string value) : base(key) {
			this.value = value;
		}
		/// <summary>
		/// The base constructor consumes the stream first, then ReadObject reads value, matching
		/// the key-then-value order WriteObject uses.
		/// </summary>
		internal StringAttribute (NetworkOrderReader i) : base(i) {
			ReadObject(i);
		}
		public string GetValue () {
			return value;
		}
		public void SetValue (string v) {
			this.value = v;
		}
		private void ReadObject (NetworkOrderReader i) {
			value = i.ReadString();
		}
	    public override void WriteObject(NetworkOrderWriter o)
	    {
	    	// Layout: the STRING_ATTRIBUTE code, then key, then value.
	    	o.Write(Convert.ToInt32(MsgDefs.STRING_ATTRIBUTE));
			o.Write(key);
			o.Write(value);
	    }
	    public override int GetMsgCode() { return (Convert.ToInt32(MsgDefs.STRING_ATTRIBUTE)); }
	}
}
