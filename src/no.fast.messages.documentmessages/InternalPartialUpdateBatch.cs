/*
 * Groups partial updates for several documents under one batch id string and serializes them. The
 * layout is the INTERNAL_PARTIAL_UPDATE_BATCH code, the batch id, an element count, then each
 * InternalPartialUpdate with its own leading code. ReadObject reads everything after the batch
 * code, so callers such as Packer must consume that code first.
 */
using System;
using System.Collections;
using no.fast.cheetah;
namespace no.fast.messages.documentmessages {
	internal class InternalPartialUpdateBatch : IInternalPartialUpdateBatch {
		protected string batch_id;
		protected ArrayList doc_operations;
		/// <summary>
		/// Stores the caller's list by reference, so later additions to it by either side are
		/// shared.
		/// </summary>
		internal InternalPartialUpdateBatch (string batch_id, ArrayList doc_operations) {
			this.batch_id = batch_id;
			this.doc_operations = doc_operations;
		}
		internal InternalPartialUpdateBatch (string batch_id) {
			this.batch_id = batch_id;
			this.doc_operations = new ArrayList();
		}
		internal InternalPartialUpdateBatch (NetworkOrderReader i) {
			ReadObject(i);
		}
		public string GetBatchId () {
			return batch_id;
		}
		public void SetBatchId (string v) {
			this.batch_id = v;
		}
		public ArrayList GetDocOperations () {
			return doc_operations;
		}
		public void AddToDocOperations (IInternalPartialUpdate tmp) {
			this.doc_operations.Add(tmp);
		}
		public void SetDocOperations (ArrayList c) {
			this.doc_operations = c;
		}
		private void ReadObject (NetworkOrderReader i) {
			// batch_id comes before the count, matching the order WriteObject uses; reading these
			// two in the other order would take string bytes as the count.
			batch_id = i.ReadString();
			int doc_operations_size = i.ReadInt32();
			// Negative counts throw PacketException before any element is read; zero leaves an
			// empty list.
			if (doc_operations_size < 0) {
				throw new PacketException("Negative element count:" + doc_operations_size);
			}
			this.doc_operations = new ArrayList();
			for (int doc_operations_index = 0; doc_operations_index < doc_operations_size; doc_operations_index++) {
				MsgDefs msgcode;
				msgcode = (MsgDefs) i.ReadInt32();
				IInternalPartialUpdate tmpIInternalPartialUpdate = null;
				// Only INTERNAL_PARTIAL_UPDATE is decoded. Any other code adds a null element
				// without reading further fields for it.
				if (msgcode == MsgDefs.INTERNAL_PARTIAL_UPDATE) {
					tmpIInternalPartialUpdate = new InternalPartialUpdate(i);
				}
				this.doc_operations.Add(tmpIInternalPartialUpdate);
			}
		}
	    public virtual void WriteObject(NetworkOrderWriter o)
	    {
	    	// Each element's WriteObject writes its own INTERNAL_PARTIAL_UPDATE code, which is
	    	// what ReadObject checks per element.
	    	o.Write(Convert.ToInt32(MsgDefs.INTERNAL_PARTIAL_UPDATE_BATCH));
			o.Write(batch_id);
			o.Write(doc_operations.Count);
			IEnumerator tmpIEnumerator = doc_operations.GetEnumerator();
			// Elements must be IInternalPartialUpdate, or the cast throws InvalidCastException.
			while (tmpIEnumerator.MoveNext()) {
				((IInternalPartialUpdate) tmpIEnumerator.Current).WriteObject(o);
			}
	    }
	    public virtual int GetMsgCode() { return (Convert.ToInt32(MsgDefs.INTERNAL_PARTIAL_UPDATE_BATCH)); }
	}
}
