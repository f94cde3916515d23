using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// A single byte array value under the inherited key; IBytearrayCollection holds several.
  /// </summary>
  public interface IBytearrayAttribute : IKeyValuePair
  {

    // setter / getter for field 'value'
    byte[] GetValue();
    void SetValue(byte[] v);

  }

}
