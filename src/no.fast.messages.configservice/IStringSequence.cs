/*
 * Message holding a string list, returned for collection and cluster listings; AddToStrings
 * appends one, SetStrings replaces all.
 */
using no.fast.cheetah;
using no.fast.messages.configservice;

namespace no.fast.messages.configservice
{
  public interface IStringSequence : ICheetahMessage
  {

    // setter / getter for array field 'strings'
    System.Collections.ArrayList GetStrings();
    void AddToStrings(string tmp);
    void SetStrings(System.Collections.ArrayList c);

  }

}
