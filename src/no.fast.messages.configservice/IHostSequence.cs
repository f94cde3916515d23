/*
 * Message holding a host list, returned by GetActiveModuleList; AddToHosts appends one IHost,
 * SetHosts replaces all.
 */
using no.fast.cheetah;
using no.fast.messages.configservice;

namespace no.fast.messages.configservice
{
  public interface IHostSequence : ICheetahMessage
  {

    // setter / getter for array field 'hosts'
    System.Collections.ArrayList GetHosts();
    void AddToHosts(IHost tmp);
    void SetHosts(System.Collections.ArrayList c);

  }

}
