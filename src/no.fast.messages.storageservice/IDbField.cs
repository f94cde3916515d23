using no.fast.cheetah;
using no.fast.messages.storageservice;

namespace no.fast.messages.storageservice
{
  /// <summary>
  /// The base of the typed fields. Only the name is here, and each subtype adds its value.
  /// </summary>
  public interface IDbField : ICheetahMessage
  {

    // setter / getter for field 'name'
    string GetName();
    void SetName(string v);

  }

}
