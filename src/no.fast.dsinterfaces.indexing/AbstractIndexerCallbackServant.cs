/*
 * Base for local receivers of returned documents. Subclasses implement ReturnDocument, IsAvailable
 * is always true, and GetServantHandle throws NoServantHandleException until SetServantHandle has
 * stored a handle.
 */
namespace no.fast.dsinterfaces.indexing {

public abstract class AbstractIndexerCallbackServant : no.fast.dsinterfaces.indexing.IIndexerCallback {
	public abstract void ReturnDocument(no.fast.messages.documentmessages.IRtsDocument Doc) ;
	public bool IsAvailable() {
	    return true;
	}

	IndexerCallbackServantHandle servantHandle;

	public IndexerCallbackServantHandle
	    GetServantHandle() {
	    if (servantHandle == null) {
		throw new no.fast.middleware.NoServantHandleException("");
	    }
	    return servantHandle;
	}

	public void SetServantHandle(IndexerCallbackServantHandle
				     servantHandle) {
	    this.servantHandle = servantHandle;
	}
}
} /* no.fast.dsinterfaces.indexing */
