using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// Combines a batch's IDocumentId list with its IBatchStatus.
  /// </summary>
  public interface IBatchInfo : ICheetahMessage
  {

    // setter / getter for array field 'docIds'
    System.Collections.ArrayList GetDocIds();
    void AddToDocIds(IDocumentId tmp);
    void SetDocIds(System.Collections.ArrayList c);

    // setter / getter for field 'status'
    IBatchStatus GetStatus();
    void SetStatus(IBatchStatus v);

  }

}
