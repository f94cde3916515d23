using netref = global::Borland.Janeva.NetRef;
using globalization = global::System.Globalization;

/* --------  DO NOT REMOVE THIS LINE, (Pro*Janeva CS, 1.1.3).   -------- */
namespace no.fast.dsinterfaces.statusservice {
  /// <summary>
  /// The typed form of configurationOperations, whose comments give the meaning of Sscount, Ftlevel
  /// and RtsColumn.
  /// </summary>
  public interface IConfiguration  {
    /* Return 'true' if the Janeva Server object is available. */
    bool IsAvailable();
    void SetConfiguration(int Sscount, int Ftlevel);
    void StatusChange(int Id, bool Up);
    void Shutdown();
    void SetIndexEngineConfig(int IndexColumnCount);
    void IndexEngineStatusChange(int RtsColumn, bool Up);
  }

}
