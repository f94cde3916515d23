using netref = global::Borland.Janeva.NetRef;
using globalization = global::System.Globalization;

/* --------  DO NOT REMOVE THIS LINE, (Pro*Janeva CS, 1.1.3).   -------- */
namespace no.fast.dsinterfaces.storageservice {
  public interface ICacheManager  {
    /* Return 'true' if the Janeva Server object is available. */
    bool IsAvailable();
    /// <summary>
    /// Per cache_managerOperations, creating an existing table or removing a missing one does
    /// nothing.
    /// </summary>
    void CreateTable(string Table);
    void RemoveTable(string Table);
    bool HasTable(string Table);
    no.fast.dsinterfaces.storageservice.IDbAccessFactory AccessFactory();
  }

}
