using netref = global::Borland.Janeva.NetRef;
using globalization = global::System.Globalization;
using no.fast.messages.documentmessages;

/* --------  DO NOT REMOVE THIS LINE, (Pro*Janeva CS, 1.1.3).   -------- */
namespace no.fast.dsinterfaces.documentprocessing {
  public interface IProcserverHandler  {
    /* Return 'true' if the remote object is available */
    bool IsAvailable();
    /// <summary>
    /// Name is the same string later passed to Available. Priority is an int, like the one
    /// ISessionFactory.CreateSession takes.
    /// </summary>
    void RegisterProcserver(no.fast.dsinterfaces.documentprocessing.IProcessorServer Procserver, string Name, int Priority);
    void Available(string Name);
    void FlushPipelines();
  }

}
