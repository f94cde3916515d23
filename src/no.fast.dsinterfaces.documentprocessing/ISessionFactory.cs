using netref = global::Borland.Janeva.NetRef;
using globalization = global::System.Globalization;
using no.fast.messages.documentmessages;

/* --------  DO NOT REMOVE THIS LINE, (Pro*Janeva CS, 1.1.3).   -------- */
namespace no.fast.dsinterfaces.documentprocessing {
  public interface ISessionFactory  {
    /* Return 'true' if the remote object is available */
    bool IsAvailable();
    /// <summary>
    /// The callback and its options are given once, here; none of the session's own calls takes a
    /// callback.
    /// </summary>
    no.fast.dsinterfaces.documentprocessing.ISession CreateSession(no.fast.dsinterfaces.documentprocessing.IContentCallback Callback, no.fast.messages.documentmessages.IContentCallbackOptions CallbackOptions, int Priority);
    /// <summary>
    /// Takes the string id, not the ISession object.
    /// </summary>
    void DestroySession(string Id);
  }

}
