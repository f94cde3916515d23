/*
 * Message for one incoming link: a source URI, its anchor text and a weight. On the wire it is the
 * IN_LINK code followed by these three fields in the same order for reading and writing.
 */
using System;
using no.fast.cheetah;

namespace no.fast.messages.anchortextmessages {
internal class InLink : IInLink, ICheetahMessage {
  protected System.String from_uri;
  protected System.String anchor_text;
  protected System.Single weight;
  internal InLink(System.String from_uri, System.String anchor_text, System.Single weight) {
    this.from_uri = from_uri;
    this.anchor_text = anchor_text;
    this.weight = weight;
  }
  /// <summary>
  /// Expects the IN_LINK code to be already consumed by the caller, such as InLinkSet.ReadObject.
  /// </summary>
  internal InLink(NetworkOrderReader i) {
    ReadObject(i);
  }
  public System.String GetFromUri() {
    return from_uri;
  }
  public void SetFromUri(System.String v) {
    from_uri = v;
  }
  public System.String GetAnchorText() {
    return anchor_text;
  }
  public void SetAnchorText(System.String v) {
    anchor_text = v;
  }
  public System.Single GetWeight() {
    return weight;
  }
  public void SetWeight(System.Single v) {
    weight = v;
  }
  private void ReadObject(NetworkOrderReader i) {
    from_uri = i.ReadString();
    anchor_text = i.ReadString();
    weight = i.ReadSingle();
  }
  public virtual void WriteObject(NetworkOrderWriter o) {
    o.Write(System.Convert.ToInt32(MsgDefs.IN_LINK));
    o.Write(from_uri);
    o.Write(anchor_text);
    o.Write(weight);
  }
  public virtual System.Int32 GetMsgCode() {
    return System.Convert.ToInt32(MsgDefs.IN_LINK);
  }
}
}
