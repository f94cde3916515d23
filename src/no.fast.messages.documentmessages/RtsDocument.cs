/*
 * A real-time document made of three strings: document id, fixml text and collection id. It is
 * written after the RTS_DOCUMENT code and read back in the same order once the code has been
 * consumed.
 */
using System;
using no.fast.cheetah;
namespace no.fast.messages.documentmessages {
	internal class RtsDocument : IRtsDocument {
		protected string doc_id;
		protected string fixml;
		protected string collection_id;
		internal RtsDocument (string doc_id, string fixml, string collection_id) {
			this.doc_id = doc_id;
			this.fixml = fixml;
			this.collection_id = collection_id;
		}
		internal RtsDocument (NetworkOrderReader i) {
			ReadObject(i);
		}
		public string GetDocId () {
			return doc_id;
		}
		public void SetDocId (string v) {
			this.doc_id = v;
		}
		public string GetFixml () {
			return fixml;
		}
		public void SetFixml (string v) {
			this.fixml = v;
		}
		public string GetCollectionId () {
			return collection_id;
		}
		public void SetCollectionId (string v) {
			this.collection_id = v;
		}
		/// <summary>
		/// The read order must match the write order in WriteObject. Swapping any two lines here
		/// would put, for example, the fixml text into doc_id.
		/// </summary>
		private void ReadObject (NetworkOrderReader i) {
			doc_id = i.ReadString();
			fixml = i.ReadString();
			collection_id = i.ReadString();
		}
	    public virtual void WriteObject(NetworkOrderWriter o)
	    {
	    	// Layout: the RTS_DOCUMENT code, then doc_id, fixml and collection_id.
	    	o.Write(Convert.ToInt32(MsgDefs.RTS_DOCUMENT));
			o.Write(doc_id);
			o.Write(fixml);
			o.Write(collection_id);
	    }
	    public virtual int GetMsgCode() { return (Convert.ToInt32(MsgDefs.RTS_DOCUMENT)); }
	}
}
