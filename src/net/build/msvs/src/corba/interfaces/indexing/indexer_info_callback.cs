namespace interfaces.indexing
{
	//  Operation interface for Indexer Callback interface
	public interface indexer_info_callbackOperations
	{
		void ReportContents(byte[] batch, int batch_num);
		void ReportCollectionContents(string collection, byte[] batch, int batch_num);
		void ReportFinished(int num_bathces, int num_docs);
	} // indexer_info_callbackOperations
}
