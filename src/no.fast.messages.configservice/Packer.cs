/*
 * Converts the configservice messages to and from byte arrays. Each packet begins with a fixed
 * 32-bit header that differs from the one the anchortext Packer uses, so a packet from one family
 * fails the other's check with VersionException. Next comes the type code, which each Unpack
 * method compares against its own type before handing the reader to that class's stream
 * constructor.
 */
using System;
using System.IO;
using no.fast.cheetah;

namespace no.fast.messages.configservice {
public class Packer {
  /// <summary>
  /// Shared instance; it keeps no state between calls.
  /// </summary>
  public static readonly Packer Instance = new Packer();
  /// <summary>
  /// For example, a packet from Pack(host) passes both checks, and Host then reads the name and the
  /// port. Any bytes after the port are ignored.
  /// </summary>
  public IHost UnpackHost(System.Byte[] packet) {
    MemoryStream ms = new System.IO.MemoryStream(packet);
    NetworkOrderReader packet_in = new no.fast.cheetah.NetworkOrderReader(ms);
    if (packet_in.ReadInt32() != 621357103) throw new no.fast.cheetah.VersionException();
    MsgDefs type = (MsgDefs) packet_in.ReadInt32();
    if (type == MsgDefs.HOST) return new Host(packet_in);
    else throw new no.fast.cheetah.PacketException("Unexcpected type:" + type);
  }
  public IHostSequence UnpackHostSequence(System.Byte[] packet) {
    MemoryStream ms = new System.IO.MemoryStream(packet);
    NetworkOrderReader packet_in = new no.fast.cheetah.NetworkOrderReader(ms);
    if (packet_in.ReadInt32() != 621357103) throw new no.fast.cheetah.VersionException();
    MsgDefs type = (MsgDefs) packet_in.ReadInt32();
    if (type == MsgDefs.HOST_SEQUENCE) return new HostSequence(packet_in);
    else throw new no.fast.cheetah.PacketException("Unexcpected type:" + type);
  }
  public IStringSequence UnpackStringSequence(System.Byte[] packet) {
    MemoryStream ms = new System.IO.MemoryStream(packet);
    NetworkOrderReader packet_in = new no.fast.cheetah.NetworkOrderReader(ms);
    if (packet_in.ReadInt32() != 621357103) throw new no.fast.cheetah.VersionException();
    MsgDefs type = (MsgDefs) packet_in.ReadInt32();
    if (type == MsgDefs.STRING_SEQUENCE) return new StringSequence(packet_in);
    else throw new no.fast.cheetah.PacketException("Unexcpected type:" + type);
  }
  public IConfigCallbackOptions UnpackConfigCallbackOptions(System.Byte[] packet) {
    MemoryStream ms = new System.IO.MemoryStream(packet);
    NetworkOrderReader packet_in = new no.fast.cheetah.NetworkOrderReader(ms);
    if (packet_in.ReadInt32() != 621357103) throw new no.fast.cheetah.VersionException();
    MsgDefs type = (MsgDefs) packet_in.ReadInt32();
    if (type == MsgDefs.CONFIG_CALLBACK_OPTIONS) return new ConfigCallbackOptions(packet_in);
    else throw new no.fast.cheetah.PacketException("Unexcpected type:" + type);
  }
  /// <summary>
  /// Writes the header and lets the message add its own type code and body. Flush comes before
  /// ToArray so the array includes all the written data.
  /// </summary>
  public System.Byte[] Pack(ICheetahMessage msg) {
    MemoryStream ms = new System.IO.MemoryStream();
    NetworkOrderWriter packet_out = new no.fast.cheetah.NetworkOrderWriter(ms);
    packet_out.Write(621357103);
    msg.WriteObject(packet_out);
    packet_out.Flush();
    return ms.ToArray();
  }
};
}
