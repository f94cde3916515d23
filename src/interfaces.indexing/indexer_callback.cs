namespace interfaces.indexing
{
	/// <summary>
	/// Receives documents back from the indexer, one document per call, each as a byte array.
	/// </summary>
	public interface indexer_callback : CORBA.Object, indexer_callbackOperations
	{
	}

	//  Operation interface for Indexer Callback interface
	public interface indexer_callbackOperations
	{
		void ReturnDocument(byte[] doc);
	} // indexer_callbackOperations
}
