using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// The batch-level outcome, successful and batchError, is kept apart from the per-document errors
  /// list.
  /// </summary>
  public interface IStatusUpdate : ICheetahMessage
  {

    // setter / getter for field 'successful'
    bool GetSuccessful();
    void SetSuccessful(bool v);

    // setter / getter for field 'batchError'
    string GetBatchError();
    void SetBatchError(string v);

    // setter / getter for array field 'errors'
    System.Collections.ArrayList GetErrors();
    void AddToErrors(IDocumentError tmp);
    void SetErrors(System.Collections.ArrayList c);

  }

}
