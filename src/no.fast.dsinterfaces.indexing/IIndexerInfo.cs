using netref = global::Borland.Janeva.NetRef;
using globalization = global::System.Globalization;

/* --------  DO NOT REMOVE THIS LINE, (Pro*Janeva CS, 1.1.3).   -------- */
namespace no.fast.dsinterfaces.indexing {
  public interface IIndexerInfo  {
    /* Return 'true' if the Janeva Server object is available. */
    bool IsAvailable();
    int GetApiqueueSize();
    int GetTotalNumDocs();
    int GetNumDocsInCollection(string Collection);
    string[] GetCollectionNames();
    /// <summary>
    /// Returns nothing; contents arrive through the callback in chunks of BatchSize.
    /// IIndexerInfoCallback also has ReportFinished for the totals.
    /// </summary>
    void ReportContents(no.fast.dsinterfaces.indexing.IIndexerInfoCallback Callback, int BatchSize);
    void ReportCollectionContents(no.fast.dsinterfaces.indexing.IIndexerInfoCallback Callback, int BatchSize, string Collection);
  }

}
