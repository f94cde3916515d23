using netref = global::Borland.Janeva.NetRef;
using globalization = global::System.Globalization;
using no.fast.messages.documentmessages;

/* --------  DO NOT REMOVE THIS LINE, (Pro*Janeva CS, 1.1.3).   -------- */
namespace no.fast.dsinterfaces.indexing {
  public interface IIndexerInfoCallback  {
    /* Return 'true' if the Janeva Server object is available. */
    bool IsAvailable();
    /// <summary>
    /// BatchNum tells apart the chunks of one report.
    /// </summary>
    void ReportContents(no.fast.messages.documentmessages.IInternalDocumentIdBatch Batch, int BatchNum);
    void ReportCollectionContents(string Collection, no.fast.messages.documentmessages.IInternalDocumentIdBatch Batch, int BatchNum);
    /// <summary>
    /// Carries the totals of a report: how many batches and how many documents were sent.
    /// </summary>
    void ReportFinished(int NumBathces, int NumDocs);
  }

}
