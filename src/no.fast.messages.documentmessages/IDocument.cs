using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// Routing attributes and document attributes are separate IKeyValuePair lists. IDocumentBatch
  /// also holds batch-level routing attributes.
  /// </summary>
  public interface IDocument : ICheetahMessage
  {

    // setter / getter for field 'docId'
    IDocumentId GetDocId();
    void SetDocId(IDocumentId v);

    // setter / getter for array field 'routingAttributes'
    System.Collections.ArrayList GetRoutingAttributes();
    void AddToRoutingAttributes(IKeyValuePair tmp);
    void SetRoutingAttributes(System.Collections.ArrayList c);

    // setter / getter for array field 'documentAttributes'
    System.Collections.ArrayList GetDocumentAttributes();
    void AddToDocumentAttributes(IKeyValuePair tmp);
    void SetDocumentAttributes(System.Collections.ArrayList c);

  }

}
