using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// Adds a bool value to the key inherited from IKeyValuePair.
  /// </summary>
  public interface IBoolAttribute : IKeyValuePair
  {

    // setter / getter for field 'value'
    bool GetValue();
    void SetValue(bool v);

  }

}
