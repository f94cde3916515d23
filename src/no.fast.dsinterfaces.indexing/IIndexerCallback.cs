using netref = global::Borland.Janeva.NetRef;
using globalization = global::System.Globalization;
using no.fast.messages.documentmessages;

/* --------  DO NOT REMOVE THIS LINE, (Pro*Janeva CS, 1.1.3).   -------- */
namespace no.fast.dsinterfaces.indexing {
  public interface IIndexerCallback  {
    /* Return 'true' if the Janeva Server object is available. */
    bool IsAvailable();
    /// <summary>
    /// Reply path for indexing ISession.GetDocument, which returns nothing and delivers the
    /// document here.
    /// </summary>
    void ReturnDocument(no.fast.messages.documentmessages.IRtsDocument Doc);
  }

}
