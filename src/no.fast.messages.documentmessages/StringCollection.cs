/*
 * A key/value pair whose value is a list of strings. It is written as the STRING_COLLECTION code,
 * the key, a count and each string, and read back after the KeyValuePair reader constructor has
 * run.
 */
using System;
using System.Collections;
using no.fast.cheetah;
namespace no.fast.messages.documentmessages {
	internal class StringCollection : KeyValuePair, IStringCollection {
		protected ArrayList value;
		internal StringCollection (string key, ArrayList value) : base(key) {
			this.value = value;
		}
		/// <summary>
		/// Starts with an empty list, so AddToValue can be called right away.
		/// </summary>
		internal StringCollection (string key) : base(key) {
			this.value = new ArrayList();
		}
		internal StringCollection (NetworkOrderReader i) : base(i) {
			ReadObject(i);
		}
		public ArrayList GetValue () {
			return value;
		}
		public void AddToValue (string tmp) {
			this.value.Add(tmp);
		}
		public void SetValue (ArrayList c) {
			this.value = c;
		}
		private void ReadObject (NetworkOrderReader i) {
			// A negative count throws PacketException; zero leaves an empty list.
			int value_size = i.ReadInt32();
			if (value_size < 0) {
				throw new PacketException("Negative element count:" + value_size);
			}
			this.value = new ArrayList();
			for (int value_index = 0; value_index < value_size; value_index++) {
				// Strings carry no per-item code, unlike the message lists elsewhere; each item is
				// a bare string, so exactly value_size strings are read.
				value.Add(i.ReadString());
			}
		}
	    public override void WriteObject(NetworkOrderWriter o)
	    {
	    	o.Write(Convert.ToInt32(MsgDefs.STRING_COLLECTION));
			o.Write(key);
			// The count is taken from the list as it is now. For example, a list holding "a" and
			// "b" writes 2 followed by the two strings.
			o.Write(value.Count);
			IEnumerator tmpIEnumerator = value.GetEnumerator();
			while (tmpIEnumerator.MoveNext()) {
				// Every element must be a string, or the cast throws InvalidCastException.
				o.Write((string) tmpIEnumerator.Current);
			}
	    }
	    public override int GetMsgCode() { return (Convert.ToInt32(MsgDefs.STRING_COLLECTION)); }
	}
}
