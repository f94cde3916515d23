using netref = global::Borland.Janeva.NetRef;
using globalization = global::System.Globalization;
using no.fast.messages.storageservice;

/* --------  DO NOT REMOVE THIS LINE, (Pro*Janeva CS, 1.1.3).   -------- */
namespace no.fast.dsinterfaces.storageservice {
  public interface IDbWrite  {
    /* Return 'true' if the Janeva Server object is available. */
    bool IsAvailable();
    /// <summary>
    /// Set takes a whole recordset, key included, rather than a key and a value.
    /// </summary>
    void Set(no.fast.messages.storageservice.IDbRecordset Record);
    void SetList(no.fast.messages.storageservice.IDbRecordsetlist Records);
    /// <summary>
    /// Only single-key Remove declares NoSuchKey; RemoveList and RemoveAll do not.
    /// </summary>
    void Remove(string Key);
    void RemoveList(no.fast.messages.storageservice.IDbKeylist Keys);
    void RemoveAll();
    void Flush();
  }

}
