/*
 * Base for local indexer information services. Subclasses implement the count and collection-name
 * queries and the two report methods, which receive an IIndexerInfoCallback and a BatchSize.
 */
namespace no.fast.dsinterfaces.indexing {

public abstract class AbstractIndexerInfoServant : no.fast.dsinterfaces.indexing.IIndexerInfo {
	public abstract int GetApiqueueSize() ;
	public abstract int GetTotalNumDocs() ;
	public abstract int GetNumDocsInCollection(string Collection) ;
	public abstract string [] GetCollectionNames() ;
    public abstract void ReportContents(no.fast.dsinterfaces.indexing.IIndexerInfoCallback Callback, int BatchSize);
    public abstract void ReportCollectionContents(no.fast.dsinterfaces.indexing.IIndexerInfoCallback Callback, int BatchSize, string Collection);
	/// <summary>
	/// Always true for this local base class.
	/// </summary>
	public bool IsAvailable() {
	    return true;
	}

	IndexerInfoServantHandle servantHandle;

	public IndexerInfoServantHandle
	    GetServantHandle() {
	    // Throws NoServantHandleException while no handle has been set through SetServantHandle.
	    if (servantHandle == null) {
		throw new no.fast.middleware.NoServantHandleException("");
	    }
	    return servantHandle;
	}

	public void SetServantHandle(IndexerInfoServantHandle
				     servantHandle) {
	    this.servantHandle = servantHandle;
	}
}
} /* no.fast.dsinterfaces.indexing */
