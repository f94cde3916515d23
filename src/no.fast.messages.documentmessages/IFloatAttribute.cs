using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// A float value under the inherited key; IFloatCollection holds several.
  /// </summary>
  public interface IFloatAttribute : IKeyValuePair
  {

    // setter / getter for field 'value'
    float GetValue();
    void SetValue(float v);

  }

}
