/*
 * Base for local receivers of index content reports, with ReportContents, ReportCollectionContents
 * and ReportFinished left to subclasses.
 */
namespace no.fast.dsinterfaces.indexing {

public abstract class AbstractIndexerInfoCallbackServant : no.fast.dsinterfaces.indexing.IIndexerInfoCallback {
	public abstract void ReportContents(no.fast.messages.documentmessages.IInternalDocumentIdBatch Batch, int BatchNum) ;
	public abstract void ReportCollectionContents(string Collection,  no.fast.messages.documentmessages.IInternalDocumentIdBatch Batch, int BatchNum) ;
	public abstract void ReportFinished(int NumBathces, int NumDocs) ;
	public bool IsAvailable() {
	    return true;
	}

	/// <summary>
	/// Stays null until SetServantHandle runs. GetServantHandle throws NoServantHandleException
	/// while it is null, and passing null to SetServantHandle brings that state back.
	/// </summary>
	IndexerInfoCallbackServantHandle servantHandle;

	public IndexerInfoCallbackServantHandle
	    GetServantHandle() {
	    if (servantHandle == null) {
		throw new no.fast.middleware.NoServantHandleException("");
	    }
	    return servantHandle;
	}

	public void SetServantHandle(IndexerInfoCallbackServantHandle
				     servantHandle) {
	    this.servantHandle = servantHandle;
	}
}
} /* no.fast.dsinterfaces.indexing */
