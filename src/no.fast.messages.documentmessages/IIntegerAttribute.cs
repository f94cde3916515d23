using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// An int value under the inherited key. It is also the payload of IIntegerAdd and
  /// IIntegerReplace.
  /// </summary>
  public interface IIntegerAttribute : IKeyValuePair
  {

    // setter / getter for field 'value'
    int GetValue();
    void SetValue(int v);

  }

}
