using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// Like IDocument, but with one flat attribute list instead of separate routing and document
  /// lists.
  /// </summary>
  public interface IDocumentDescriptor : ICheetahMessage
  {

    // setter / getter for array field 'attributes'
    System.Collections.ArrayList GetAttributes();
    void AddToAttributes(IKeyValuePair tmp);
    void SetAttributes(System.Collections.ArrayList c);

    // setter / getter for field 'docId'
    IDocumentId GetDocId();
    void SetDocId(IDocumentId v);

  }

}
