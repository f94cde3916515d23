/*
 * Message holding key strings, passed to batched lookups, existence checks and removals; append
 * one or replace all.
 */
using no.fast.cheetah;
using no.fast.messages.storageservice;

namespace no.fast.messages.storageservice
{
  public interface IDbKeylist : ICheetahMessage
  {

    // setter / getter for array field 'keys'
    System.Collections.ArrayList GetKeys();
    void AddToKeys(string tmp);
    void SetKeys(System.Collections.ArrayList c);

  }

}
