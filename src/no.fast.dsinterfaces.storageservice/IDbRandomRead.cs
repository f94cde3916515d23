using netref = global::Borland.Janeva.NetRef;
using globalization = global::System.Globalization;
using no.fast.messages.storageservice;

/* --------  DO NOT REMOVE THIS LINE, (Pro*Janeva CS, 1.1.3).   -------- */
namespace no.fast.dsinterfaces.storageservice {
  public interface IDbRandomRead  {
    /* Return 'true' if the Janeva Server object is available. */
    bool IsAvailable();
    /// <summary>
    /// Get declares NoSuchKey for a missing key; HasKey returns a bool instead.
    /// </summary>
    no.fast.messages.storageservice.IDbRecordset Get(string Key);
    no.fast.messages.storageservice.IDbRecordsetlist GetList(no.fast.messages.storageservice.IDbKeylist Keys);
    bool HasKey(string Key);
    /// <summary>
    /// Checks many keys in one call, and the answer is another key list.
    /// </summary>
    no.fast.messages.storageservice.IDbKeylist HasKeylist(no.fast.messages.storageservice.IDbKeylist Keys);
  }

}
