using netref = global::Borland.Janeva.NetRef;
using globalization = global::System.Globalization;
using no.fast.messages.storageservice;

/* --------  DO NOT REMOVE THIS LINE, (Pro*Janeva CS, 1.1.3).   -------- */
namespace no.fast.dsinterfaces.storageservice {
  public interface IDbSequentialRead  {
    /* Return 'true' if the Janeva Server object is available. */
    bool IsAvailable();
    /// <summary>
    /// Per db_sequential_readOperations, First throws TableIsEmpty and Next throws
    /// NextNotAvailable.
    /// </summary>
    no.fast.messages.storageservice.IDbRecordset First();
    no.fast.messages.storageservice.IDbRecordset Next();
    no.fast.messages.storageservice.IDbRecordset Last();
    int Length();
    void Close();
  }

}
