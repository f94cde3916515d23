using netref = global::Borland.Janeva.NetRef;
using globalization = global::System.Globalization;

/* --------  DO NOT REMOVE THIS LINE, (Pro*Janeva CS, 1.1.3).   -------- */
namespace no.fast.dsinterfaces.storageservice {
  /// <summary>
  /// Each getter opens a handle of one access kind on the named table.
  /// </summary>
  public interface IDbAccessFactory  {
    /* Return 'true' if the Janeva Server object is available. */
    bool IsAvailable();
    no.fast.dsinterfaces.storageservice.IDbRandomRead GetRandomRead(string Table);
    /// <summary>
    /// Per db_access_factoryOperations, the two read openers declare NoSuchKey, and GetWrite and
    /// GetReport do not.
    /// </summary>
    no.fast.dsinterfaces.storageservice.IDbSequentialRead GetSequentialRead(string Table);
    no.fast.dsinterfaces.storageservice.IDbWrite GetWrite(string Table);
    no.fast.dsinterfaces.storageservice.IDbReport GetReport(string Table);
  }

}
