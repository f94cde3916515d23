/*
 * Declares the remote anchor-text server contract. Within a named collection, callers store a
 * document's outgoing links and query anchors and incoming links for sets of target URIs. They can
 * also record and look up URI equivalences, and delete documents or a whole collection.
 */
using netref = global::Borland.Janeva.NetRef;
using globalization = global::System.Globalization;
using no.fast.messages.anchortextmessages;

/* --------  DO NOT REMOVE THIS LINE, (Pro*Janeva CS, 1.1.3).   -------- */
namespace no.fast.dsinterfaces.anchortext {
  public interface IServer  {
    /* Return 'true' if the Janeva Server object is available. */
    bool IsAvailable();
    /// <summary>
    /// Stores the outgoing links of the document at FromUri within Collection.
    /// </summary>
    void SetLinksFromDocument(string Collection, string FromUri, no.fast.messages.anchortextmessages.IOutLinkSet OutLinks);
    no.fast.messages.anchortextmessages.IAnchorSet GetAnchorsToDocument(string Collection, no.fast.messages.anchortextmessages.IUriSet ToUris);
    void DeleteDocument(string Collection, no.fast.messages.anchortextmessages.IUriSet Uris);
    no.fast.messages.anchortextmessages.IInLinkSet GetLinksToDocument(string Collection, no.fast.messages.anchortextmessages.IUriSet ToUris);
    /// <summary>
    /// Takes the same collection and target URIs as GetLinksToDocument, plus an extra Limit
    /// argument.
    /// </summary>
    no.fast.messages.anchortextmessages.IInLinkSet GetLinksToDocumentLimit(string Collection, no.fast.messages.anchortextmessages.IUriSet ToUris, int Limit);
    /// <summary>
    /// Returns an int for the given target URIs instead of a link set.
    /// </summary>
    int GetLinksToDocumentCount(string Collection, no.fast.messages.anchortextmessages.IUriSet ToUris);
    void SetUriEquivalence(string Collection, no.fast.messages.anchortextmessages.IUriEquivalence Equivalence);
    no.fast.messages.anchortextmessages.IUriEquivalence GetUriEquivalence(string Collection, string MainUri);
    void DeleteCollection(string Collection);
  }

}
