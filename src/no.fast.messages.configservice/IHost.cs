using no.fast.cheetah;
using no.fast.messages.configservice;

namespace no.fast.messages.configservice
{
  /// <summary>
  /// IConfig returns this for the content distributor, the search dispatchers and the log server.
  /// </summary>
  public interface IHost : ICheetahMessage
  {

    // setter / getter for field 'name'
    string GetName();
    void SetName(string v);

    // setter / getter for field 'port'
    int GetPort();
    void SetPort(int v);

  }

}
