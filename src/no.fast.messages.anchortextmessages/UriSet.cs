/*
 * List of URI strings that is sent as the URI_SET code, a count, and then each string. Unlike the
 * object lists, the items carry no type code of their own.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.anchortextmessages {
internal class UriSet : IUriSet, ICheetahMessage {
  protected ArrayList uris;
  internal UriSet(ArrayList uris) {
    this.uris = uris;
  }
  internal UriSet() {
    uris = new System.Collections.ArrayList();
  }
  internal UriSet(NetworkOrderReader i) {
    ReadObject(i);
  }
  public ArrayList GetUris() {
    return uris;
  }
  public void AddToUris(System.String tmp) {
    uris.Add(tmp);
  }
  public void SetUris(ArrayList c) {
    uris = c;
  }
  /// <summary>
  /// A negative count raises PacketException. Otherwise exactly that many strings are read.
  /// </summary>
  private void ReadObject(NetworkOrderReader i) {
    System.Int32 l = i.ReadInt32();
    if (l < 0) throw new no.fast.cheetah.PacketException("Invalid length:" + l);
    uris = new System.Collections.ArrayList();
    for (System.Int32 cnt = 0; cnt < l; cnt++) uris.Add(i.ReadString());
  }
  /// <summary>
  /// Every element must be a string, because of the cast.
  /// </summary>
  public virtual void WriteObject(NetworkOrderWriter o) {
    o.Write(System.Convert.ToInt32(MsgDefs.URI_SET));
    o.Write(uris.Count);
    IEnumerator e = uris.GetEnumerator();
    while (e.MoveNext()) o.Write((System.String) e.Current);
  }
  public virtual System.Int32 GetMsgCode() {
    return System.Convert.ToInt32(MsgDefs.URI_SET);
  }
}
}
