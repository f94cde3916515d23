/*
 * Message for one outgoing link: a target URI, its anchor text and a weight. It is encoded as the
 * OUT_LINK code followed by the three fields, and ReadObject reads them back in the same order.
 */
using System;
using no.fast.cheetah;

namespace no.fast.messages.anchortextmessages {
internal class OutLink : IOutLink, ICheetahMessage {
  protected System.String to_uri;
  protected System.String anchor_text;
  protected System.Single weight;
  internal OutLink(System.String to_uri, System.String anchor_text, System.Single weight) {
    this.to_uri = to_uri;
    this.anchor_text = anchor_text;
    this.weight = weight;
  }
  /// <summary>
  /// Expects the OUT_LINK code to have been read already by whoever chose this class.
  /// </summary>
  internal OutLink(NetworkOrderReader i) {
    ReadObject(i);
  }
  public System.String GetToUri() {
    return to_uri;
  }
  public void SetToUri(System.String v) {
    to_uri = v;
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
    to_uri = i.ReadString();
    anchor_text = i.ReadString();
    weight = i.ReadSingle();
  }
  public virtual void WriteObject(NetworkOrderWriter o) {
    o.Write(System.Convert.ToInt32(MsgDefs.OUT_LINK));
    o.Write(to_uri);
    o.Write(anchor_text);
    o.Write(weight);
  }
  public virtual System.Int32 GetMsgCode() {
    return System.Convert.ToInt32(MsgDefs.OUT_LINK);
  }
}
}
