using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// Passed to indexing ISession.UpdateDocuments, and the documents travel under this batchId.
  /// </summary>
  public interface IRtsDocumentBatch : ICheetahMessage
  {

    // setter / getter for field 'batchId'
    string GetBatchId();
    void SetBatchId(string v);

    // setter / getter for array field 'documents'
    System.Collections.ArrayList GetDocuments();
    void AddToDocuments(IRtsDocument tmp);
    void SetDocuments(System.Collections.ArrayList c);

  }

}
