using netref = global::Borland.Janeva.NetRef;
using globalization = global::System.Globalization;
using no.fast.messages.configservice;

/* --------  DO NOT REMOVE THIS LINE, (Pro*Janeva CS, 1.1.3).   -------- */
namespace no.fast.dsinterfaces.configservice {
  /// <summary>
  /// IConfigCallbackOptions has one flag for each of the two notifications here.
  /// </summary>
  public interface IConfigCallback  {
    /* Return 'true' if the Janeva Server object is available. */
    bool IsAvailable();
    void CollectionChanged(string Collectionname);
    void ClustersChanged();
  }

}
