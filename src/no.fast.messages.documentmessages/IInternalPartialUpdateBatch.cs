using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// One entry per document, each with its own operation list, all under one batchId.
  /// </summary>
  public interface IInternalPartialUpdateBatch : ICheetahMessage
  {

    // setter / getter for field 'batchId'
    string GetBatchId();
    void SetBatchId(string v);

    // setter / getter for array field 'docOperations'
    System.Collections.ArrayList GetDocOperations();
    void AddToDocOperations(IInternalPartialUpdate tmp);
    void SetDocOperations(System.Collections.ArrayList c);

  }

}
