/*
 * Set of incoming links plus a count that is kept separately from the list length. On the wire it
 * is the IN_LINK_SET code, the list length, each link with its own code, and finally the count.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.anchortextmessages {
internal class InLinkSet : IInLinkSet, ICheetahMessage {
  protected ArrayList in_links;
  protected System.Int32 count;
  internal InLinkSet(ArrayList in_links, System.Int32 count) {
    this.in_links = in_links;
    this.count = count;
  }
  internal InLinkSet(System.Int32 count) {
    this.count = count;
    in_links = new System.Collections.ArrayList();
  }
  internal InLinkSet(NetworkOrderReader i) {
    ReadObject(i);
  }
  public ArrayList GetInLinks() {
    return in_links;
  }
  public void AddToInLinks(IInLink tmp) {
    in_links.Add(tmp);
  }
  public void SetInLinks(ArrayList c) {
    in_links = c;
  }
  public System.Int32 GetCount() {
    return count;
  }
  public void SetCount(System.Int32 v) {
    count = v;
  }
  /// <summary>
  /// The count is read only after all the links, which mirrors WriteObject. For example, two links
  /// with count 7 encode as the IN_LINK_SET code, 2, two IN_LINK records, then 7. An entry whose
  /// code is not IN_LINK is stored as null with no fields read.
  /// </summary>
  private void ReadObject(NetworkOrderReader i) {
    System.Int32 l = i.ReadInt32();
    if (l < 0) throw new no.fast.cheetah.PacketException("Invalid length:" + l);
    in_links = new System.Collections.ArrayList();
    for (System.Int32 cnt = 0; cnt < l; cnt++) {
      MsgDefs type = (MsgDefs) i.ReadInt32();
      IInLink tmp = null;
      if (type == MsgDefs.IN_LINK) tmp = new InLink(i);
      in_links.Add(tmp);
    }
    count = i.ReadInt32();
  }
  /// <summary>
  /// Each element must be a non-null IInLink for the cast and the write to succeed.
  /// </summary>
  public virtual void WriteObject(NetworkOrderWriter o) {
    o.Write(System.Convert.ToInt32(MsgDefs.IN_LINK_SET));
    o.Write(in_links.Count);
    IEnumerator e = in_links.GetEnumerator();
    while (e.MoveNext()) ((IInLink) e.Current).WriteObject(o);
    o.Write(count);
  }
  public virtual System.Int32 GetMsgCode() {
    return System.Convert.ToInt32(MsgDefs.IN_LINK_SET);
  }
}
}
