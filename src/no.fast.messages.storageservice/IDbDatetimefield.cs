using no.fast.cheetah;
using no.fast.messages.storageservice;

namespace no.fast.messages.storageservice
{
  /// <summary>
  /// The date-time is carried as a string, and this interface does not fix its format.
  /// </summary>
  public interface IDbDatetimefield : IDbField
  {

    // setter / getter for field 'value'
    string GetValue();
    void SetValue(string v);

  }

}
