using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// One flag for each IContentCallback method, and each flag's name matches its method.
  /// </summary>
  public interface IContentCallbackOptions : ICheetahMessage
  {

    // setter / getter for field 'receivedByProcessingEngine'
    bool GetReceivedByProcessingEngine();
    void SetReceivedByProcessingEngine(bool v);

    // setter / getter for field 'completedByProcessingEngine'
    bool GetCompletedByProcessingEngine();
    void SetCompletedByProcessingEngine(bool v);

    // setter / getter for field 'receivedByIndexingEngine'
    bool GetReceivedByIndexingEngine();
    void SetReceivedByIndexingEngine(bool v);

    // setter / getter for field 'persistedByIndexingEngine'
    bool GetPersistedByIndexingEngine();
    void SetPersistedByIndexingEngine(bool v);

  }

}
