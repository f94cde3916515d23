/*
 * Base for local indexer admin implementations. Subclasses provide the sixteen operations, and
 * IndexerAdminServantHandle.Create stores a back-reference to the handle through SetServantHandle.
 */
namespace no.fast.dsinterfaces.indexing {

public abstract class AbstractIndexerAdminServant : no.fast.dsinterfaces.indexing.IIndexerAdmin {
	public abstract void SetSmallestIndexDelay(int Seconds) ;
	public abstract void SetBlacklistInterval(int Seconds) ;
	public abstract void SetPropertyUpdateInterval(int Seconds) ;
	public abstract void SetDeleteDocsInterval(int Seconds) ;
	public abstract void SetNextIndexTrigger(int Value) ;
	public abstract void SetHoursUntilRemove(int Value) ;
	public abstract void AddPurgeQuery(string Query) ;
	public abstract void Suspend() ;
	public abstract void Resume() ;
	public abstract void SuspendIndexing() ;
	public abstract void ResumeIndexing() ;
	public abstract void SuspendDocapi() ;
	public abstract void ResumeDocapi() ;
	public abstract void ResetIndex() ;
	public abstract void ForceCleanup() ;
	public abstract void ReprocessFtStore() ;
	/// <summary>
	/// Always true for a local servant, unlike a stub bridge, which has to ask the remote object.
	/// </summary>
	public bool IsAvailable() {
	    return true;
	}

	IndexerAdminServantHandle servantHandle;

	public IndexerAdminServantHandle
	    GetServantHandle() {
	    // Null until SetServantHandle has run, normally from IndexerAdminServantHandle.Create;
	    // asking earlier throws NoServantHandleException.
	    if (servantHandle == null) {
		throw new no.fast.middleware.NoServantHandleException("");
	    }
	    return servantHandle;
	}

	public void SetServantHandle(IndexerAdminServantHandle
				     servantHandle) {
	    this.servantHandle = servantHandle;
	}
}
} /* no.fast.dsinterfaces.indexing */
