/*
 * Partial update operation whose payload is a single keyed string attribute, read or set through
 * KeyValue.
 */
using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  public interface IStringReplace : IPartialUpdateOperation
  {

    // setter / getter for field 'keyValue'
    IStringAttribute GetKeyValue();
    void SetKeyValue(IStringAttribute v);

  }

}
