/*
 * List of plain strings that is sent as the STRING_SEQUENCE code, a count, and then each string,
 * with no type code per item. A list passed in is stored by reference.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.configservice {
internal class StringSequence : IStringSequence, ICheetahMessage {
  protected ArrayList strings;
  internal StringSequence(ArrayList strings) {
    this.strings = strings;
  }
  internal StringSequence() {
    strings = new System.Collections.ArrayList();
  }
  internal StringSequence(NetworkOrderReader i) {
    ReadObject(i);
  }
  public ArrayList GetStrings() {
    return strings;
  }
  public void AddToStrings(System.String tmp) {
    strings.Add(tmp);
  }
  public void SetStrings(ArrayList c) {
    strings = c;
  }
  /// <summary>
  /// A negative count raises PacketException. Otherwise exactly that many strings are read.
  /// </summary>
  private void ReadObject(NetworkOrderReader i) {
    System.Int32 l = i.ReadInt32();
    if (l < 0) throw new no.fast.cheetah.PacketException("Invalid length:" + l);
    strings = new System.Collections.ArrayList();
    for (System.Int32 cnt = 0; cnt < l; cnt++) strings.Add(i.ReadString());
  }
  /// <summary>
  /// Every element must be a string, because each is cast before it is written.
  /// </summary>
  public virtual void WriteObject(NetworkOrderWriter o) {
    o.Write(System.Convert.ToInt32(MsgDefs.STRING_SEQUENCE));
    o.Write(strings.Count);
    IEnumerator e = strings.GetEnumerator();
    while (e.MoveNext()) o.Write((System.String) e.Current);
  }
  public virtual System.Int32 GetMsgCode() {
    return System.Convert.ToInt32(MsgDefs.STRING_SEQUENCE);
  }
}
}
