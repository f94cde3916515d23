using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// The internal-id counterpart of IDocumentIdBatch; its elements are IInternalId, not
  /// IDocumentId.
  /// </summary>
  public interface IInternalDocumentIdBatch : ICheetahMessage
  {

    // setter / getter for field 'batchId'
    string GetBatchId();
    void SetBatchId(string v);

    // setter / getter for array field 'docIds'
    System.Collections.ArrayList GetDocIds();
    void AddToDocIds(IInternalId tmp);
    void SetDocIds(System.Collections.ArrayList c);

  }

}
