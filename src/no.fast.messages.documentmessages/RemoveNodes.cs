/*
 * A partial-update operation that carries one node-selection string. It is written as the
 * REMOVE_NODES code followed by that string, and read back as a single string once the code has
 * been consumed.
 */
using System;
using no.fast.cheetah;
namespace no.fast.messages.documentmessages {
	internal class RemoveNodes : PartialUpdateOperation, IRemoveNodes {
		protected string node_selection;
		internal RemoveNodes (string node_selection) {
			this.node_selection = node_selection;
		}
		/// <summary>
		/// The PartialUpdateOperation reader constructor runs on the stream first, then ReadObject
		/// reads node_selection; the REMOVE_NODES code must already have been read, as
		/// InternalPartialUpdate does.
		/// </summary>
		internal RemoveNodes (NetworkOrderReader i) : base(i) {
			ReadObject(i);
		}
		public string GetNodeSelection () {
			return node_selection;
		}
		public void SetNodeSelection (string v) {
			this.node_selection = v;
		}
		private void ReadObject (NetworkOrderReader i) {
			node_selection = i.ReadString();
		}
	    public override void WriteObject(NetworkOrderWriter o)
	    {
	    	// Layout: the REMOVE_NODES code, then node_selection.
	    	o.Write(Convert.ToInt32(MsgDefs.REMOVE_NODES));
			o.Write(node_selection);
	    }
	    public override int GetMsgCode() { return (Convert.ToInt32(MsgDefs.REMOVE_NODES)); }
	}
}
