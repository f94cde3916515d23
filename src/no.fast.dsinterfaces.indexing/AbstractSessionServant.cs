/*
 * Base for local indexing sessions. Subclasses implement GetClientId, GetCurrentUid and the
 * document operations, most of which take a long Uid as their first argument.
 */
namespace no.fast.dsinterfaces.indexing {

public abstract class AbstractSessionServant : no.fast.dsinterfaces.indexing.ISession {
	public abstract int GetClientId() ;
	public abstract long GetCurrentUid() ;
	public abstract void UpdateDocuments(long Uid, no.fast.messages.documentmessages.IRtsDocumentBatch Docs) ;
	public abstract void RemoveDocuments(long Uid, no.fast.messages.documentmessages.IInternalDocumentIdBatch DocIds) ;
	public abstract void GetDocument(no.fast.messages.documentmessages.IInternalId DocId, no.fast.dsinterfaces.indexing.IIndexerCallback Callback) ;
	public abstract void RemoveCollection(long Uid, string Collection) ;
	public abstract void PartialUpdate(long Uid, no.fast.messages.documentmessages.IInternalPartialUpdateBatch Updates) ;
    /// <summary>
    /// Always true; no check is made.
    /// </summary>
    public bool IsAvailable() {
	    return true;
	}

	/// <summary>
	/// Set only through SetServantHandle; until then, GetServantHandle throws
	/// NoServantHandleException rather than returning null.
	/// </summary>
	SessionServantHandle servantHandle;

	public SessionServantHandle	GetServantHandle() {
	    if (servantHandle == null) {
		throw new no.fast.middleware.NoServantHandleException("");
	    }
	    return servantHandle;
	}

	public void SetServantHandle(SessionServantHandle servantHandle) {
	    this.servantHandle = servantHandle;
	}
}
} /* no.fast.dsinterfaces.indexing */
