using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// Returned by IStatus.GetCollectionInfo and identified by collection_id.
  /// </summary>
  public interface ICollectionInfo : ICheetahMessage
  {

    // setter / getter for field 'collection_id'
    string GetCollectionId();
    void SetCollectionId(string v);

    // setter / getter for field 'doc_count'
    int GetDocCount();
    void SetDocCount(int v);

    // setter / getter for field 'last_modified'
    int GetLastModified();
    void SetLastModified(int v);

  }

}
