using netref = global::Borland.Janeva.NetRef;
using globalization = global::System.Globalization;

/* --------  DO NOT REMOVE THIS LINE, (Pro*Janeva CS, 1.1.3).   -------- */
namespace no.fast.dsinterfaces.indexing {
  public interface IIndexerAdmin  {
    /* Return 'true' if the Janeva Server object is available. */
    bool IsAvailable();
    /// <summary>
    /// The interval setters take seconds, while SetNextIndexTrigger and SetHoursUntilRemove take a
    /// bare Value.
    /// </summary>
    void SetSmallestIndexDelay(int Seconds);
    void SetBlacklistInterval(int Seconds);
    void SetPropertyUpdateInterval(int Seconds);
    void SetDeleteDocsInterval(int Seconds);
    void SetNextIndexTrigger(int Value);
    void SetHoursUntilRemove(int Value);
    void AddPurgeQuery(string Query);
    /// <summary>
    /// The whole indexer, indexing alone and docapi alone each have their own suspend and resume
    /// pair.
    /// </summary>
    void Suspend();
    void Resume();
    void SuspendIndexing();
    void ResumeIndexing();
    void SuspendDocapi();
    void ResumeDocapi();
    void ResetIndex();
    void ForceCleanup();
    void ReprocessFtStore();
  }

}
