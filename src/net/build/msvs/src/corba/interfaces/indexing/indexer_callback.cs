namespace interfaces.indexing
{
	//  Operation interface for Indexer Callback interface
	public interface indexer_callbackOperations
	{
		void ReturnDocument(byte[] doc);
	} // indexer_callbackOperations
}
