using netref = global::Borland.Janeva.NetRef;
using globalization = global::System.Globalization;

/* --------  DO NOT REMOVE THIS LINE, (Pro*Janeva CS, 1.1.3).   -------- */
namespace no.fast.dsinterfaces.indexing {
  /// <summary>
  /// Every write takes a long Uid, the same type GetCurrentUid returns. GetClientId gives the int
  /// that ISessionFactory takes.
  /// </summary>
  public interface ISession  {
    /* Return 'true' if the Janeva Server object is available. */
    bool IsAvailable();
    int GetClientId();
    long GetCurrentUid();
    void UpdateDocuments(long Uid, no.fast.messages.documentmessages.IRtsDocumentBatch Docs);
    void RemoveDocuments(long Uid, no.fast.messages.documentmessages.IInternalDocumentIdBatch DocIds);
    /// <summary>
    /// Returns nothing; the document comes back through Callback.ReturnDocument.
    /// </summary>
    void GetDocument(no.fast.messages.documentmessages.IInternalId DocId, no.fast.dsinterfaces.indexing.IIndexerCallback Callback);
    void RemoveCollection(long Uid, string Collection);
    void PartialUpdate(long Uid, no.fast.messages.documentmessages.IInternalPartialUpdateBatch Updates);
  }

}
