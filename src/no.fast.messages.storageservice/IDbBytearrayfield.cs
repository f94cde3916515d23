using no.fast.cheetah;
using no.fast.messages.storageservice;

namespace no.fast.messages.storageservice
{
  /// <summary>
  /// A byte array value under the field name inherited from IDbField.
  /// </summary>
  public interface IDbBytearrayfield : IDbField
  {

    // setter / getter for field 'value'
    byte[] GetValue();
    void SetValue(byte[] v);

  }

}
