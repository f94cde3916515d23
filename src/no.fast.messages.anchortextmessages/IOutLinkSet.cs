/*
 * Message carrying a document's outgoing links; AddToOutLinks appends one IOutLink, SetOutLinks
 * replaces the whole ArrayList.
 */
using no.fast.cheetah;
using no.fast.messages.anchortextmessages;

namespace no.fast.messages.anchortextmessages
{
  public interface IOutLinkSet : ICheetahMessage
  {

    // setter / getter for array field 'outLinks'
    System.Collections.ArrayList GetOutLinks();
    void AddToOutLinks(IOutLink tmp);
    void SetOutLinks(System.Collections.ArrayList c);

  }

}
