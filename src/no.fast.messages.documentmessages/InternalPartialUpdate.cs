/*
 * Holds one document id with an ordered list of partial-update operations, and moves them to and
 * from a NetworkOrderReader or NetworkOrderWriter stream. Objects are built either from values,
 * with an empty list when none is given, or by the reader constructor, which hands off to
 * ReadObject. WriteObject emits the INTERNAL_PARTIAL_UPDATE code, the id, the operation count and
 * then each operation. ReadObject reads the same layout minus the leading code, which the caller
 * has already consumed to pick this type.
 */
using System;
using System.Collections;
using no.fast.cheetah;
namespace no.fast.messages.documentmessages {
	internal class InternalPartialUpdate : IInternalPartialUpdate {
		protected IInternalId doc_id;
		protected ArrayList operations;
		/// <summary>
		/// Keeps a reference to the caller's list rather than a copy, so items the caller adds to
		/// it later are also written, and AddToOperations appends to that same list.
		/// </summary>
		internal InternalPartialUpdate (IInternalId doc_id, ArrayList operations) {
			this.doc_id = doc_id;
			this.operations = operations;
		}
		internal InternalPartialUpdate (IInternalId doc_id) {
			this.doc_id = doc_id;
			this.operations = new ArrayList();
		}
		/// <summary>
		/// Meant for use after the caller has read the INTERNAL_PARTIAL_UPDATE code, as Packer and
		/// InternalPartialUpdateBatch do, so the stream must be positioned at the id's own code.
		/// </summary>
		internal InternalPartialUpdate (NetworkOrderReader i) {
			ReadObject(i);
		}
		public IInternalId GetDocId () {
			return doc_id;
		}
		public void SetDocId (IInternalId v) {
			this.doc_id = v;
		}
		public ArrayList GetOperations () {
			return operations;
		}
		public void AddToOperations (IPartialUpdateOperation tmp) {
			this.operations.Add(tmp);
		}
		public void SetOperations (ArrayList c) {
			this.operations = c;
		}
		private void ReadObject (NetworkOrderReader i) {
			MsgDefs msgcode;
			msgcode = (MsgDefs) i.ReadInt32();
			IInternalId tmpIInternalId = null;
			// Any code other than INTERNAL_ID leaves doc_id null and reads nothing more for the
			// id.
			if (msgcode == MsgDefs.INTERNAL_ID) {
				tmpIInternalId = new InternalId(i);
			}
			doc_id = tmpIInternalId;
			int operations_size = i.ReadInt32();
			// A negative count stops decoding with PacketException; a count of zero gives an empty
			// list.
			if (operations_size < 0) {
				throw new PacketException("Negative element count:" + operations_size);
			}
			this.operations = new ArrayList();
			for (int operations_index = 0; operations_index < operations_size; operations_index++) {
				// Each operation is preceded by its own code, matched against seven operation
				// types. A code that matches none adds a null entry, so the list length still
				// equals the count read. For example, a count of 2 with codes STRING_REPLACE and
				// REMOVE_NODES yields a StringReplace followed by a RemoveNodes.
				msgcode = (MsgDefs) i.ReadInt32();
				IPartialUpdateOperation tmpIPartialUpdateOperation = null;
				if (msgcode == MsgDefs.PARTIAL_UPDATE_OPERATION) {
					tmpIPartialUpdateOperation = new PartialUpdateOperation(i);
				}
				if (msgcode == MsgDefs.STRING_REPLACE) {
					tmpIPartialUpdateOperation = new StringReplace(i);
				}
				if (msgcode == MsgDefs.INTEGER_ADD) {
					tmpIPartialUpdateOperation = new IntegerAdd(i);
				}
				if (msgcode == MsgDefs.INSERT_XML) {
					tmpIPartialUpdateOperation = new InsertXml(i);
				}
				if (msgcode == MsgDefs.STRING_APPEND) {
					tmpIPartialUpdateOperation = new StringAppend(i);
				}
				if (msgcode == MsgDefs.INTEGER_REPLACE) {
					tmpIPartialUpdateOperation = new IntegerReplace(i);
				}
				if (msgcode == MsgDefs.REMOVE_NODES) {
					tmpIPartialUpdateOperation = new RemoveNodes(i);
				}
				this.operations.Add(tmpIPartialUpdateOperation);
			}
		}
	    public virtual void WriteObject(NetworkOrderWriter o)
	    {
	    	o.Write(Convert.ToInt32(MsgDefs.INTERNAL_PARTIAL_UPDATE));
			// doc_id must be non-null here, or this call throws NullReferenceException.
			doc_id.WriteObject(o);
			o.Write(operations.Count);
			// Every element must implement IPartialUpdateOperation, or the cast throws
			// InvalidCastException; a null element throws NullReferenceException at the
			// WriteObject call.
			IEnumerator tmpIEnumerator = operations.GetEnumerator();
			while (tmpIEnumerator.MoveNext()) {
				((IPartialUpdateOperation) tmpIEnumerator.Current).WriteObject(o);
			}
	    }
	    public virtual int GetMsgCode() { return (Convert.ToInt32(MsgDefs.INTERNAL_PARTIAL_UPDATE)); }
	}
}
