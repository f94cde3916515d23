using no.fast.cheetah;
using no.fast.messages.storageservice;

namespace no.fast.messages.storageservice
{
  /// <summary>
  /// A float value under the inherited field name.
  /// </summary>
  public interface IDbFloatfield : IDbField
  {

    // setter / getter for field 'value'
    float GetValue();
    void SetValue(float v);

  }

}
