/*
 * Partial update operation carrying a single node selection string rather than a keyed attribute.
 */
using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  public interface IRemoveNodes : IPartialUpdateOperation
  {

    // setter / getter for field 'nodeSelection'
    string GetNodeSelection();
    void SetNodeSelection(string v);

  }

}
