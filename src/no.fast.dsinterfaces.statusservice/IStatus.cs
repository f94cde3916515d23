/*
 * Declares the remote read side of the status service. It looks up batch status and info by batch
 * id, and document status for one id or a batch of ids. It also lists the batches tied to a
 * document, returns collection info and registers a content callback.
 */
using netref = global::Borland.Janeva.NetRef;
using globalization = global::System.Globalization;
using no.fast.messages.documentmessages;

/* --------  DO NOT REMOVE THIS LINE, (Pro*Janeva CS, 1.1.3).   -------- */
namespace no.fast.dsinterfaces.statusservice {
  public interface IStatus  {
    /* Return 'true' if the Janeva Server object is available. */
    bool IsAvailable();
    no.fast.messages.documentmessages.IBatchStatus GetBatchStatus(string BatchId);
    no.fast.messages.documentmessages.IBatchInfo GetBatchInfo(string BatchId);
    no.fast.messages.documentmessages.IDocumentStatus GetDocumentStatus(no.fast.messages.documentmessages.IDocumentId DocId);
    no.fast.messages.documentmessages.IDocumentStatusBatch GetDocumentStatusBatch(no.fast.messages.documentmessages.IDocumentIdBatch DocIds);
    no.fast.messages.documentmessages.IBatchList GetBatchList(no.fast.messages.documentmessages.IDocumentId DocId);
    no.fast.messages.documentmessages.ICollectionInfo GetCollectionInfo(string Collection);
    /// <summary>
    /// CbOpt carries four booleans, one for each content callback stage named in
    /// IContentCallbackOptions.
    /// </summary>
    void RegisterCallbackListener(no.fast.dsinterfaces.documentprocessing.IContentCallback Cb, no.fast.messages.documentmessages.IContentCallbackOptions CbOpt);
  }

}
