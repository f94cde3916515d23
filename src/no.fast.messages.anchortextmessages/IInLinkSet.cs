using no.fast.cheetah;
using no.fast.messages.anchortextmessages;

namespace no.fast.messages.anchortextmessages
{
  public interface IInLinkSet : ICheetahMessage
  {

    // setter / getter for array field 'inLinks'
    System.Collections.ArrayList GetInLinks();
    void AddToInLinks(IInLink tmp);
    void SetInLinks(System.Collections.ArrayList c);

    // setter / getter for field 'count'
    int GetCount();
    /// <summary>
    /// count is stored on its own and is not derived from the inLinks list.
    /// </summary>
    void SetCount(int v);

  }

}
