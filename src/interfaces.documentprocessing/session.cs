/*
 * Declares the document processing session as a CORBA object that takes byte-array document
 * batches and reports its id.
 */
namespace interfaces.documentprocessing
{
	public interface session : CORBA.Object, sessionOperations
	{
	}

	//  Operation interface for Session interface
	public interface sessionOperations
	{
		void AddDocuments(byte[] documents);
		void UpdateDocuments(byte[] documents);
		void RemoveDocuments(byte[] doc_ids);
		string GetSessionId();
	} // sessionOperations
}
