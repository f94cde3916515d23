using netref = global::Borland.Janeva.NetRef;
using globalization = global::System.Globalization;
using no.fast.messages.documentmessages;

/* --------  DO NOT REMOVE THIS LINE, (Pro*Janeva CS, 1.1.3).   -------- */
namespace no.fast.dsinterfaces.documentprocessing {
  /// <summary>
  /// Add and update take whole documents, while remove takes only ids as an IDocumentIdBatch.
  /// </summary>
  public interface IProcessorServer  {
    /* Return 'true' if the remote object is available */
    bool IsAvailable();
    void AddDocuments(no.fast.messages.documentmessages.IDocumentBatch Documents);
    void UpdateDocuments(no.fast.messages.documentmessages.IDocumentBatch Documents);
    void RemoveDocuments(no.fast.messages.documentmessages.IDocumentIdBatch DocIds);
  }

}
