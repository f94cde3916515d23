/*
 * Holds a list of per-document routing entries. It serializes them as the ROUTING_INFO code, an
 * element count and each entry with its own code. Reading expects the ROUTING_INFO code already
 * consumed and rebuilds the list from the count.
 */
using System;
using System.Collections;
using no.fast.cheetah;
namespace no.fast.messages.documentmessages {
	internal class RoutingInfo : IRoutingInfo {
		protected ArrayList documents;
		internal RoutingInfo (ArrayList documents) {
			this.documents = documents;
		}
		internal RoutingInfo () {
			this.documents = new ArrayList();
		}
		internal RoutingInfo (NetworkOrderReader i) {
			ReadObject(i);
		}
		public ArrayList GetDocuments () {
			return documents;
		}
		public void AddToDocuments (IDocumentRoutingInfo tmp) {
			this.documents.Add(tmp);
		}
		public void SetDocuments (ArrayList c) {
			this.documents = c;
		}
		private void ReadObject (NetworkOrderReader i) {
			// The count comes first; a negative value throws PacketException, and zero gives an
			// empty list.
			int documents_size = i.ReadInt32();
			if (documents_size < 0) {
				throw new PacketException("Negative element count:" + documents_size);
			}
			this.documents = new ArrayList();
			for (int documents_index = 0; documents_index < documents_size; documents_index++) {
				MsgDefs msgcode;
				msgcode = (MsgDefs) i.ReadInt32();
				IDocumentRoutingInfo tmpIDocumentRoutingInfo = null;
				// Only DOCUMENT_ROUTING_INFO is decoded. Any other code adds a null entry and
				// reads no fields for it.
				if (msgcode == MsgDefs.DOCUMENT_ROUTING_INFO) {
					tmpIDocumentRoutingInfo = new DocumentRoutingInfo(i);
				}
				this.documents.Add(tmpIDocumentRoutingInfo);
			}
		}
	    public virtual void WriteObject(NetworkOrderWriter o)
	    {
	    	// Every element must be an IDocumentRoutingInfo, or the cast throws
	    	// InvalidCastException; null elements throw NullReferenceException.
	    	o.Write(Convert.ToInt32(MsgDefs.ROUTING_INFO));
			o.Write(documents.Count);
			IEnumerator tmpIEnumerator = documents.GetEnumerator();
			while (tmpIEnumerator.MoveNext()) {
				((IDocumentRoutingInfo) tmpIEnumerator.Current).WriteObject(o);
			}
	    }
	    public virtual int GetMsgCode() { return (Convert.ToInt32(MsgDefs.ROUTING_INFO)); }
	}
}
