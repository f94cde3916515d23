using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// A string value under the inherited key. It is also the payload of the string update
  /// operations.
  /// </summary>
  public interface IStringAttribute : IKeyValuePair
  {

    // setter / getter for field 'value'
    string GetValue();
    void SetValue(string v);

  }

}
