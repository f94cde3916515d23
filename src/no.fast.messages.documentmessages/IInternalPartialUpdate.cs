using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// Ties a list of IPartialUpdateOperation elements to one document by its internal id.
  /// </summary>
  public interface IInternalPartialUpdate : ICheetahMessage
  {

    // setter / getter for field 'docId'
    IInternalId GetDocId();
    void SetDocId(IInternalId v);

    // setter / getter for array field 'operations'
    System.Collections.ArrayList GetOperations();
    void AddToOperations(IPartialUpdateOperation tmp);
    void SetOperations(System.Collections.ArrayList c);

  }

}
