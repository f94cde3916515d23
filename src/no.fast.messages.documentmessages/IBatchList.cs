/*
 * Message listing batch id strings, returned by GetBatchList for a document; append one id or
 * replace the ArrayList.
 */
using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  public interface IBatchList : ICheetahMessage
  {

    // setter / getter for array field 'batchIds'
    System.Collections.ArrayList GetBatchIds();
    void AddToBatchIds(string tmp);
    void SetBatchIds(System.Collections.ArrayList c);

  }

}
