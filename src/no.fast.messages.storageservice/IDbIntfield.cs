using no.fast.cheetah;
using no.fast.messages.storageservice;

namespace no.fast.messages.storageservice
{
  /// <summary>
  /// An int value under the inherited field name.
  /// </summary>
  public interface IDbIntfield : IDbField
  {

    // setter / getter for field 'value'
    int GetValue();
    void SetValue(int v);

  }

}
