/*
 * Declares content_callback as a CORBA object with four notifications keyed by a batch id, two of
 * which also carry an opaque status array.
 */
namespace interfaces.documentprocessing
{
	public interface content_callback : CORBA.Object, content_callbackOperations
	{
	}

	//  Operation interface for Content interface
	public interface content_callbackOperations
	{
		void ReceivedByProcessingEngine(string batchid);
		void CompletedByProcessingEngine(string batchid, byte[] status);
		void ReceivedByIndexingEngine(string batchid);
		void PersistedByIndexingEngine(string batchid, byte[] status);
	} // content_callbackOperations
}
