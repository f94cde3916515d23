/*
 * A partial-update operation that carries one string attribute as its key and value. It is written
 * as the STRING_APPEND code followed by the attribute with its own STRING_ATTRIBUTE code, and read
 * back by checking that inner code.
 */
using System;
using no.fast.cheetah;
namespace no.fast.messages.documentmessages {
	internal class StringAppend : PartialUpdateOperation, IStringAppend {
		protected IStringAttribute key_value;
		internal StringAppend (IStringAttribute key_value) {
			this.key_value = key_value;
		}
		internal StringAppend (NetworkOrderReader i) : base(i) {
			ReadObject(i);
		}
		public IStringAttribute GetKeyValue () {
			return key_value;
		}
		public void SetKeyValue (IStringAttribute v) {
			this.key_value = v;
		}
		private void ReadObject (NetworkOrderReader i) {
			MsgDefs msgcode;
			// The nested attribute has its own code. Any code other than STRING_ATTRIBUTE leaves
			// key_value null and reads nothing further.
			msgcode = (MsgDefs) i.ReadInt32();
			IStringAttribute tmpIStringAttribute = null;
			if (msgcode == MsgDefs.STRING_ATTRIBUTE) {
				tmpIStringAttribute = new StringAttribute(i);
			}
			key_value = tmpIStringAttribute;
		}
	    public override void WriteObject(NetworkOrderWriter o)
	    {
	    	// key_value must be non-null, or the next call throws NullReferenceException. Its
	    	// WriteObject supplies the STRING_ATTRIBUTE code that ReadObject expects.
	    	o.Write(Convert.ToInt32(MsgDefs.STRING_APPEND));
			key_value.WriteObject(o);
	    }
	    public override int GetMsgCode() { return (Convert.ToInt32(MsgDefs.STRING_APPEND)); }
	}
}
