/*
 * Groups RtsDocument entries under a batch id string. It writes the RTS_DOCUMENT_BATCH code, the
 * batch id, a count and each document with its own code. ReadObject reads everything after the
 * batch code and decodes each element whose code is RTS_DOCUMENT.
 */
using System;
using System.Collections;
using no.fast.cheetah;
namespace no.fast.messages.documentmessages {
	internal class RtsDocumentBatch : IRtsDocumentBatch {
		protected string batch_id;
		protected ArrayList documents;
		/// <summary>
		/// Keeps the caller's list by reference, so the caller and this object share later
		/// additions.
		/// </summary>
		internal RtsDocumentBatch (string batch_id, ArrayList documents) {
			this.batch_id = batch_id;
			this.documents = documents;
		}
		internal RtsDocumentBatch (string batch_id) {
			this.batch_id = batch_id;
			this.documents = new ArrayList();
		}
		internal RtsDocumentBatch (NetworkOrderReader i) {
			ReadObject(i);
		}
		public string GetBatchId () {
			return batch_id;
		}
		public void SetBatchId (string v) {
			this.batch_id = v;
		}
		public ArrayList GetDocuments () {
			return documents;
		}
		public void AddToDocuments (IRtsDocument tmp) {
			this.documents.Add(tmp);
		}
		public void SetDocuments (ArrayList c) {
			this.documents = c;
		}
		private void ReadObject (NetworkOrderReader i) {
			// The batch id is read before the count, in the same order WriteObject writes them.
			batch_id = i.ReadString();
			int documents_size = i.ReadInt32();
			// A negative count throws PacketException; zero yields an empty documents list.
			if (documents_size < 0) {
				throw new PacketException("Negative element count:" + documents_size);
			}
			this.documents = new ArrayList();
			for (int documents_index = 0; documents_index < documents_size; documents_index++) {
				MsgDefs msgcode;
				msgcode = (MsgDefs) i.ReadInt32();
				IRtsDocument tmpIRtsDocument = null;
				// Only RTS_DOCUMENT is decoded. Any other code adds a null entry without reading
				// further fields for it.
				if (msgcode == MsgDefs.RTS_DOCUMENT) {
					tmpIRtsDocument = new RtsDocument(i);
				}
				this.documents.Add(tmpIRtsDocument);
			}
		}
	    public virtual void WriteObject(NetworkOrderWriter o)
	    {
	    	// Each RtsDocument writes its own RTS_DOCUMENT code, which ReadObject checks per
	    	// element.
	    	o.Write(Convert.ToInt32(MsgDefs.RTS_DOCUMENT_BATCH));
			o.Write(batch_id);
			o.Write(documents.Count);
			IEnumerator tmpIEnumerator = documents.GetEnumerator();
			while (tmpIEnumerator.MoveNext()) {
				((IRtsDocument) tmpIEnumerator.Current).WriteObject(o);
			}
	    }
	    public virtual int GetMsgCode() { return (Convert.ToInt32(MsgDefs.RTS_DOCUMENT_BATCH)); }
	}
}
