/*
 * Message holding URI strings, used as the target list in anchor-text queries; append one or
 * replace all.
 */
using no.fast.cheetah;
using no.fast.messages.anchortextmessages;

namespace no.fast.messages.anchortextmessages
{
  public interface IUriSet : ICheetahMessage
  {

    // setter / getter for array field 'uris'
    System.Collections.ArrayList GetUris();
    void AddToUris(string tmp);
    void SetUris(System.Collections.ArrayList c);

  }

}
