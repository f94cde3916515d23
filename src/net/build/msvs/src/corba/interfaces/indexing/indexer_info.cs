namespace interfaces.indexing
{
	//  Operation interface for Indexer Info interface
	public interface indexer_infoOperations
	{
		int GetApiqueueSize();
		int GetTotalNumDocs();
		int GetNumDocsInCollection(string collection);
		string[] GetCollectionNames();
		void ReportContents(indexer_info_callback callback, int batch_size);
		void ReportCollectionContents(indexer_info_callback callback, int batch_size, string collection);
	} // indexer_infoOperations
}
