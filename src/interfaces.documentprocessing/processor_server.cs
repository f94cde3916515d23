namespace interfaces.documentprocessing
{
	/// <summary>
	/// Server side of a content flow pipeline. Documents and ids pass as opaque byte arrays.
	/// </summary>
	public interface processor_server : CORBA.Object, processor_serverOperations
	{
	}

	//  Operation interface for Server Handling Content Flow Pipelines
	public interface processor_serverOperations
	{
		void AddDocuments(byte[] documents);
		void UpdateDocuments(byte[] documents);
		void RemoveDocuments(byte[] doc_ids);
	} // processor_serverOperations
}
