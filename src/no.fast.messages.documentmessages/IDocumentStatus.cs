using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// persistedByIndexingEngine is a flag separate from lastStage; neither is derived from the other
  /// here.
  /// </summary>
  public interface IDocumentStatus : ICheetahMessage
  {

    // setter / getter for field 'activeBatchId'
    string GetActiveBatchId();
    void SetActiveBatchId(string v);

    // setter / getter for field 'persistedByIndexingEngine'
    bool GetPersistedByIndexingEngine();
    void SetPersistedByIndexingEngine(bool v);

    // setter / getter for field 'lastStage'
    BatchStage GetLastStage();
    void SetLastStage(BatchStage v);

    // setter / getter for field 'lastErrorMsg'
    string GetLastErrorMsg();
    /// <summary>
    /// These error fields mirror errorMessage and module in IDocumentError.
    /// </summary>
    void SetLastErrorMsg(string v);

    // setter / getter for field 'lastErrorMsgModule'
    string GetLastErrorMsgModule();
    void SetLastErrorMsgModule(string v);

    // setter / getter for field 'lastModified'
    int GetLastModified();
    void SetLastModified(int v);

    // setter / getter for field 'docId'
    IDocumentId GetDocId();
    void SetDocId(IDocumentId v);

  }

}
