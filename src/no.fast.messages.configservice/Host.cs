/*
 * Message naming one host and its port. It is encoded as the HOST code, the name, and then the
 * port, and it is read back in that order.
 */
using System;
using no.fast.cheetah;

namespace no.fast.messages.configservice {
internal class Host : IHost, ICheetahMessage {
  protected System.String name;
  protected System.Int32 port;
  internal Host(System.String name, System.Int32 port) {
    this.name = name;
    this.port = port;
  }
  /// <summary>
  /// Expects the HOST code to be already read by HostSequence or Packer.
  /// </summary>
  internal Host(NetworkOrderReader i) {
    ReadObject(i);
  }
  public System.String GetName() {
    return name;
  }
  public void SetName(System.String v) {
    name = v;
  }
  public System.Int32 GetPort() {
    return port;
  }
  public void SetPort(System.Int32 v) {
    port = v;
  }
  private void ReadObject(NetworkOrderReader i) {
    name = i.ReadString();
    port = i.ReadInt32();
  }
  public virtual void WriteObject(NetworkOrderWriter o) {
    o.Write(System.Convert.ToInt32(MsgDefs.HOST));
    o.Write(name);
    o.Write(port);
  }
  public virtual System.Int32 GetMsgCode() {
    return System.Convert.ToInt32(MsgDefs.HOST);
  }
}
}
