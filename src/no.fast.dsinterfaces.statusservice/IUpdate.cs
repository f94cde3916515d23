/*
 * Declares the remote write side of the status service. Batches of document ids are registered as
 * add, update or delete together with a content callback. Routing info, processing completion and
 * per-column persistence are then reported against the batch id. Collections are added, removed,
 * or removed from one column.
 */
using netref = global::Borland.Janeva.NetRef;
using globalization = global::System.Globalization;
using no.fast.messages.documentmessages;

/* --------  DO NOT REMOVE THIS LINE, (Pro*Janeva CS, 1.1.3).   -------- */
namespace no.fast.dsinterfaces.statusservice {
  public interface IUpdate  {
    /* Return 'true' if the Janeva Server object is available. */
    bool IsAvailable();
    void RegisterAddBatch(no.fast.messages.documentmessages.IDocumentIdBatch Batch, no.fast.dsinterfaces.documentprocessing.IContentCallback Cb, no.fast.messages.documentmessages.IContentCallbackOptions CbOpt);
    void RegisterUpdateBatch(no.fast.messages.documentmessages.IDocumentIdBatch Batch, no.fast.dsinterfaces.documentprocessing.IContentCallback Cb, no.fast.messages.documentmessages.IContentCallbackOptions CbOpt);
    void RegisterDeleteBatch(no.fast.messages.documentmessages.IDocumentIdBatch Batch, no.fast.dsinterfaces.documentprocessing.IContentCallback Cb, no.fast.messages.documentmessages.IContentCallbackOptions CbOpt);
    no.fast.messages.documentmessages.IRoutingInfo GetRoutingInfo(string BatchId);
    void CompletedByProcessingEngine(string BatchId, no.fast.messages.documentmessages.IStatusUpdate Update);
    /// <summary>
    /// RtsColumn names the column that persisted the batch; Update carries a success flag, a batch
    /// error and per-document errors.
    /// </summary>
    void PersistedByIndexingEngine(string BatchId, int RtsColumn, no.fast.messages.documentmessages.IStatusUpdate Update);
    void AddCollection(string Collection);
    void RemoveCollection(string Collection);
    void CollectionRemovedFromRts(string Collecton, int RtsColumn);
  }

}
