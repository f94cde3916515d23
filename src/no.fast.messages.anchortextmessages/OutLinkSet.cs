/*
 * List of outgoing links that is sent as the OUT_LINK_SET code, the element count, and then each
 * link with its own code. A list passed in is kept by reference.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.anchortextmessages {
internal class OutLinkSet : IOutLinkSet, ICheetahMessage {
  protected ArrayList out_links;
  internal OutLinkSet(ArrayList out_links) {
    this.out_links = out_links;
  }
  internal OutLinkSet() {
    out_links = new System.Collections.ArrayList();
  }
  internal OutLinkSet(NetworkOrderReader i) {
    ReadObject(i);
  }
  public ArrayList GetOutLinks() {
    return out_links;
  }
  public void AddToOutLinks(IOutLink tmp) {
    out_links.Add(tmp);
  }
  public void SetOutLinks(ArrayList c) {
    out_links = c;
  }
  /// <summary>
  /// A negative count raises PacketException. An entry whose code is not OUT_LINK adds null and
  /// consumes none of that entry's bytes.
  /// </summary>
  private void ReadObject(NetworkOrderReader i) {
    System.Int32 l = i.ReadInt32();
    if (l < 0) throw new no.fast.cheetah.PacketException("Invalid length:" + l);
    out_links = new System.Collections.ArrayList();
    for (System.Int32 cnt = 0; cnt < l; cnt++) {
      MsgDefs type = (MsgDefs) i.ReadInt32();
      IOutLink tmp = null;
      if (type == MsgDefs.OUT_LINK) tmp = new OutLink(i);
      out_links.Add(tmp);
    }
  }
  /// <summary>
  /// Every element must be a non-null IOutLink, because each is cast and writes itself.
  /// </summary>
  public virtual void WriteObject(NetworkOrderWriter o) {
    o.Write(System.Convert.ToInt32(MsgDefs.OUT_LINK_SET));
    o.Write(out_links.Count);
    IEnumerator e = out_links.GetEnumerator();
    while (e.MoveNext()) ((IOutLink) e.Current).WriteObject(o);
  }
  public virtual System.Int32 GetMsgCode() {
    return System.Convert.ToInt32(MsgDefs.OUT_LINK_SET);
  }
}
}
