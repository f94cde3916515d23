using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// Carries its own batchId. Its routingAttributes apply to the batch and are distinct from each
  /// IDocument's own list.
  /// </summary>
  public interface IDocumentBatch : ICheetahMessage
  {

    // setter / getter for field 'batchId'
    string GetBatchId();
    void SetBatchId(string v);

    // setter / getter for array field 'documents'
    System.Collections.ArrayList GetDocuments();
    void AddToDocuments(IDocument tmp);
    void SetDocuments(System.Collections.ArrayList c);

    // setter / getter for array field 'routingAttributes'
    System.Collections.ArrayList GetRoutingAttributes();
    void AddToRoutingAttributes(IKeyValuePair tmp);
    void SetRoutingAttributes(System.Collections.ArrayList c);

  }

}
