using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// docId and collection_id are plain strings here, not an IDocumentId or IInternalId.
  /// </summary>
  public interface IRtsDocument : ICheetahMessage
  {

    // setter / getter for field 'docId'
    string GetDocId();
    void SetDocId(string v);

    // setter / getter for field 'fixml'
    string GetFixml();
    void SetFixml(string v);

    // setter / getter for field 'collection_id'
    string GetCollectionId();
    void SetCollectionId(string v);

  }

}
