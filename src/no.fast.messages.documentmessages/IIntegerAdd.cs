/*
 * Partial update operation whose payload is a single keyed integer attribute, read or set through
 * KeyValue.
 */
using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  public interface IIntegerAdd : IPartialUpdateOperation
  {

    // setter / getter for field 'keyValue'
    IIntegerAttribute GetKeyValue();
    void SetKeyValue(IIntegerAttribute v);

  }

}
