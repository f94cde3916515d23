/*
 * Declares an empty interface that extends ICheetahMessage and adds no members.
 */
using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  public interface IPartialUpdateOperation : ICheetahMessage
  {
  }

}
