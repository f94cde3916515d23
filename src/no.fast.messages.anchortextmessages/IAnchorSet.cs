/*
 * Message whose anchors array is an ArrayList; AddToAnchors appends one IAnchor, SetAnchors
 * replaces the list.
 */
using no.fast.cheetah;
using no.fast.messages.anchortextmessages;

namespace no.fast.messages.anchortextmessages
{
  public interface IAnchorSet : ICheetahMessage
  {

    // setter / getter for array field 'anchors'
    System.Collections.ArrayList GetAnchors();
    void AddToAnchors(IAnchor tmp);
    void SetAnchors(System.Collections.ArrayList c);

  }

}
