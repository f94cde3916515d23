using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// The base of all typed attributes. Only the key lives here, and each subtype adds its value.
  /// </summary>
  public interface IKeyValuePair : ICheetahMessage
  {

    // setter / getter for field 'key'
    string GetKey();
    void SetKey(string v);

  }

}
