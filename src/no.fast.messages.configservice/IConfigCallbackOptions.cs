using no.fast.cheetah;
using no.fast.messages.configservice;

namespace no.fast.messages.configservice
{
  public interface IConfigCallbackOptions : ICheetahMessage
  {

    // setter / getter for field 'invokeOnCollectionChanges'
    bool GetInvokeOnCollectionChanges();
    /// <summary>
    /// One flag for each IConfigCallback notification, CollectionChanged and ClustersChanged.
    /// </summary>
    void SetInvokeOnCollectionChanges(bool v);

    // setter / getter for field 'invokeOnClusterChanges'
    bool GetInvokeOnClusterChanges();
    void SetInvokeOnClusterChanges(bool v);

  }

}
