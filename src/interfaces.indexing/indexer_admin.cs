/*
 * Declares indexer_admin as a CORBA object with sixteen void operations. Each one sets a single
 * integer, adds a query string, or takes no arguments.
 */
namespace interfaces.indexing
{
	public interface indexer_admin : CORBA.Object, indexer_adminOperations
	{
	}

	//  Operation interface for Indexer Admin interface
	public interface indexer_adminOperations
	{
		void SetSmallestIndexDelay(int seconds);
		void SetBlacklistInterval(int seconds);
		void SetPropertyUpdateInterval(int seconds);
		void SetDeleteDocsInterval(int seconds);
		void SetNextIndexTrigger(int value);
		void SetHoursUntilRemove(int value);
		void AddPurgeQuery(string query);
		void Suspend();
		void Resume();
		void SuspendIndexing();
		void ResumeIndexing();
		void SuspendDocapi();
		void ResumeDocapi();
		void ResetIndex();
		void ForceCleanup();
		void ReprocessFtStore();
	} // indexer_adminOperations
}
