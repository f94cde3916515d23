/*
 * Declares the indexing session as a CORBA object whose update and remove calls pair a long uid
 * with byte-array payloads. GetDocument takes an indexer_callback instead of returning a value.
 */
namespace interfaces.indexing
{
	public interface session : CORBA.Object, sessionOperations
	{
	}

	//  Operation interface for Session interface
	public interface sessionOperations
	{
		int GetClientId();
		long GetCurrentUid();
		void UpdateDocuments(long uid, byte[] docs);
		void RemoveDocuments(long uid, byte[] doc_ids);
		void GetDocument(byte[] doc_id, indexer_callback callback);
		void RemoveCollection(long uid, string collection);
		void PartialUpdate(long uid, byte[] updates);
	} // sessionOperations
}
