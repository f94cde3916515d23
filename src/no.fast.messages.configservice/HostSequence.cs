/*
 * List of hosts that is sent as the HOST_SEQUENCE code, the element count, and then each host with
 * its own HOST code.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.configservice {
internal class HostSequence : IHostSequence, ICheetahMessage {
  protected ArrayList hosts;
  internal HostSequence(ArrayList hosts) {
    this.hosts = hosts;
  }
  internal HostSequence() {
    hosts = new System.Collections.ArrayList();
  }
  internal HostSequence(NetworkOrderReader i) {
    ReadObject(i);
  }
  public ArrayList GetHosts() {
    return hosts;
  }
  public void AddToHosts(IHost tmp) {
    hosts.Add(tmp);
  }
  public void SetHosts(ArrayList c) {
    hosts = c;
  }
  /// <summary>
  /// A negative count raises PacketException. For each entry only the HOST code builds a Host. Any
  /// other code stores null and reads none of that entry's fields.
  /// </summary>
  private void ReadObject(NetworkOrderReader i) {
    System.Int32 l = i.ReadInt32();
    if (l < 0) throw new no.fast.cheetah.PacketException("Invalid length:" + l);
    hosts = new System.Collections.ArrayList();
    for (System.Int32 cnt = 0; cnt < l; cnt++) {
      MsgDefs type = (MsgDefs) i.ReadInt32();
      IHost tmp = null;
      if (type == MsgDefs.HOST) tmp = new Host(i);
      hosts.Add(tmp);
    }
  }
  /// <summary>
  /// Every element must be a non-null IHost, because each is cast and writes itself.
  /// </summary>
  public virtual void WriteObject(NetworkOrderWriter o) {
    o.Write(System.Convert.ToInt32(MsgDefs.HOST_SEQUENCE));
    o.Write(hosts.Count);
    IEnumerator e = hosts.GetEnumerator();
    while (e.MoveNext()) ((IHost) e.Current).WriteObject(o);
  }
  public virtual System.Int32 GetMsgCode() {
    return System.Convert.ToInt32(MsgDefs.HOST_SEQUENCE);
  }
}
}
