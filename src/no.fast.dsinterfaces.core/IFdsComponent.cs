using netref = global::Borland.Janeva.NetRef;
using globalization = global::System.Globalization;

/* --------  DO NOT REMOVE THIS LINE, (Pro*Janeva CS, 1.1.3).   -------- */
namespace no.fast.dsinterfaces.core {
  /// <summary>
  /// The smallest component contract: availability plus the host name.
  /// </summary>
  public interface IFdsComponent  {
    /* Return 'true' if the Janeva Server object is available. */
    bool IsAvailable();
    string GetHostname();
  }

}
