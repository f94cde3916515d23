/*
 * List of anchors that is sent as the ANCHOR_SET code, an element count, and then each anchor with
 * its own type code. The list passed to the constructor or SetAnchors is stored as is, not copied
 * by this class.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.anchortextmessages {
internal class AnchorSet : IAnchorSet, ICheetahMessage {
  protected ArrayList anchors;
  internal AnchorSet(ArrayList anchors) {
    this.anchors = anchors;
  }
  internal AnchorSet() {
    anchors = new ArrayList();
  }
  internal AnchorSet(NetworkOrderReader i) {
    ReadObject(i);
  }
  public ArrayList GetAnchors() {
    return anchors;
  }
  public void AddToAnchors(IAnchor tmp) {
    anchors.Add(tmp);
  }
  public void SetAnchors(ArrayList c) {
    anchors = c;
  }
  /// <summary>
  /// A negative count raises PacketException. For each entry only the ANCHOR code builds an Anchor.
  /// Any other code adds a null entry and reads no fields for it.
  /// </summary>
  private void ReadObject(NetworkOrderReader i) {
    System.Int32 l = i.ReadInt32();
    if (l < 0) throw new no.fast.cheetah.PacketException("Invalid length:" + l);
    anchors = new System.Collections.ArrayList();
    for (System.Int32 cnt = 0; cnt < l; cnt++) {
      MsgDefs type = (MsgDefs) i.ReadInt32();
      IAnchor tmp = null;
      if (type == MsgDefs.ANCHOR) tmp = new Anchor(i);
      anchors.Add(tmp);
    }
  }
  /// <summary>
  /// Every element must be a non-null IAnchor, because each one is cast and asked to write itself.
  /// </summary>
  public virtual void WriteObject(NetworkOrderWriter o) {
    o.Write(System.Convert.ToInt32(MsgDefs.ANCHOR_SET));
    o.Write(anchors.Count);
    IEnumerator e = anchors.GetEnumerator();
    while (e.MoveNext()) ((IAnchor) e.Current).WriteObject(o);
  }
  public virtual System.Int32 GetMsgCode() {
    return System.Convert.ToInt32(MsgDefs.ANCHOR_SET);
  }
}
}
