using netref = global::Borland.Janeva.NetRef;
using globalization = global::System.Globalization;
using no.fast.messages.documentmessages;

/* --------  DO NOT REMOVE THIS LINE, (Pro*Janeva CS, 1.1.3).   -------- */
namespace no.fast.dsinterfaces.documentprocessing {
  /// <summary>
  /// One method for each BatchStage after not_active, matching the four flags of
  /// IContentCallbackOptions.
  /// </summary>
  public interface IContentCallback  {
    /* Return 'true' if the remote object is available */
    bool IsAvailable();
    void ReceivedByProcessingEngine(string Batchid);
    /// <summary>
    /// Only the completed and persisted stages carry an IStatusUpdate; the received stages pass
    /// just the batch id.
    /// </summary>
    void CompletedByProcessingEngine(string Batchid, no.fast.messages.documentmessages.IStatusUpdate Status);
    void ReceivedByIndexingEngine(string Batchid);
    void PersistedByIndexingEngine(string Batchid, no.fast.messages.documentmessages.IStatusUpdate Status);
  }

}
