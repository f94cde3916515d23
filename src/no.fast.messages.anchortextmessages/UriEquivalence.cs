/*
 * Pairs a main URI with a nested set of other URIs. On the wire it is the URI_EQUIVALENCE code,
 * the main URI, and then the nested UriSet written with its own URI_SET code.
 */
using System;
using no.fast.cheetah;

namespace no.fast.messages.anchortextmessages {
internal class UriEquivalence : IUriEquivalence, ICheetahMessage {
  protected System.String main_uri;
  protected IUriSet other_uris;
  internal UriEquivalence(System.String main_uri, IUriSet other_uris) {
    this.main_uri = main_uri;
    this.other_uris = other_uris;
  }
  internal UriEquivalence(NetworkOrderReader i) {
    ReadObject(i);
  }
  public System.String GetMainUri() {
    return main_uri;
  }
  public void SetMainUri(System.String v) {
    main_uri = v;
  }
  public IUriSet GetOtherUris() {
    return other_uris;
  }
  public void SetOtherUris(IUriSet v) {
    other_uris = v;
  }
  /// <summary>
  /// The nested set is built only when the next code is URI_SET. Any other code leaves other_uris
  /// null and reads nothing more.
  /// </summary>
  private void ReadObject(NetworkOrderReader i) {
    main_uri = i.ReadString();
    MsgDefs type = (MsgDefs) i.ReadInt32();
    IUriSet tmp = null;
    if (type == MsgDefs.URI_SET) tmp = new UriSet(i);
    other_uris = tmp;
  }
  /// <summary>
  /// other_uris must be non-null here, since it is asked to write itself.
  /// </summary>
  public virtual void WriteObject(NetworkOrderWriter o) {
    o.Write(System.Convert.ToInt32(MsgDefs.URI_EQUIVALENCE));
    o.Write(main_uri);
    other_uris.WriteObject(o);
  }
  public virtual System.Int32 GetMsgCode() {
    return System.Convert.ToInt32(MsgDefs.URI_EQUIVALENCE);
  }
}
}
