using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// Has the same fields as IDocumentId, but as a separate type one cannot be passed where the
  /// other is expected.
  /// </summary>
  public interface IInternalId : ICheetahMessage
  {

    // setter / getter for field 'id'
    string GetId();
    void SetId(string v);

    // setter / getter for field 'collection_id'
    string GetCollectionId();
    void SetCollectionId(string v);

  }

}
