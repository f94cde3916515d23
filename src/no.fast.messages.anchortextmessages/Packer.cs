/*
 * Converts the anchor-text messages to and from byte arrays. Every packet starts with a fixed
 * 32-bit header value, then the top-level type code, then the body. Each Unpack method checks the
 * header and raises VersionException on a mismatch, then checks the type code and raises
 * PacketException for any other type. It then passes the reader to that class's stream
 * constructor. Pack writes the header and lets the message write its own code and body, so Pack's
 * output is what the matching Unpack expects.
 */
using System;
using System.IO;
using no.fast.cheetah;

namespace no.fast.messages.anchortextmessages {
public class Packer {
  /// <summary>
  /// Shared instance; the class has no instance fields, and each call builds its own stream.
  /// </summary>
  public static readonly Packer Instance = new Packer();
  /// <summary>
  /// Bytes left after the set has been read are not checked. A packet that holds an InLinkSet fails
  /// the type test here with PacketException.
  /// </summary>
  public IOutLinkSet UnpackOutLinkSet(System.Byte[] packet) {
    MemoryStream ms = new System.IO.MemoryStream(packet);
    NetworkOrderReader packet_in = new no.fast.cheetah.NetworkOrderReader(ms);
    if (packet_in.ReadInt32() != 1466260956) throw new no.fast.cheetah.VersionException();
    MsgDefs type = (MsgDefs) packet_in.ReadInt32();
    if (type == MsgDefs.OUT_LINK_SET) return new OutLinkSet(packet_in);
    else throw new no.fast.cheetah.PacketException("Unexcpected type:" + type);
  }
  public IInLinkSet UnpackInLinkSet(System.Byte[] packet) {
    MemoryStream ms = new System.IO.MemoryStream(packet);
    NetworkOrderReader packet_in = new no.fast.cheetah.NetworkOrderReader(ms);
    if (packet_in.ReadInt32() != 1466260956) throw new no.fast.cheetah.VersionException();
    MsgDefs type = (MsgDefs) packet_in.ReadInt32();
    if (type == MsgDefs.IN_LINK_SET) return new InLinkSet(packet_in);
    else throw new no.fast.cheetah.PacketException("Unexcpected type:" + type);
  }
  public IAnchorSet UnpackAnchorSet(System.Byte[] packet) {
    MemoryStream ms = new System.IO.MemoryStream(packet);
    NetworkOrderReader packet_in = new no.fast.cheetah.NetworkOrderReader(ms);
    if (packet_in.ReadInt32() != 1466260956) throw new no.fast.cheetah.VersionException();
    MsgDefs type = (MsgDefs) packet_in.ReadInt32();
    if (type == MsgDefs.ANCHOR_SET) return new AnchorSet(packet_in);
    else throw new no.fast.cheetah.PacketException("Unexcpected type:" + type);
  }
  public IUriEquivalence UnpackUriEquivalence(System.Byte[] packet) {
    MemoryStream ms = new System.IO.MemoryStream(packet);
    NetworkOrderReader packet_in = new no.fast.cheetah.NetworkOrderReader(ms);
    if (packet_in.ReadInt32() != 1466260956) throw new no.fast.cheetah.VersionException();
    MsgDefs type = (MsgDefs) packet_in.ReadInt32();
    if (type == MsgDefs.URI_EQUIVALENCE) return new UriEquivalence(packet_in);
    else throw new no.fast.cheetah.PacketException("Unexcpected type:" + type);
  }
  public IUriSet UnpackUriSet(System.Byte[] packet) {
    MemoryStream ms = new System.IO.MemoryStream(packet);
    NetworkOrderReader packet_in = new no.fast.cheetah.NetworkOrderReader(ms);
    if (packet_in.ReadInt32() != 1466260956) throw new no.fast.cheetah.VersionException();
    MsgDefs type = (MsgDefs) packet_in.ReadInt32();
    if (type == MsgDefs.URI_SET) return new UriSet(packet_in);
    else throw new no.fast.cheetah.PacketException("Unexcpected type:" + type);
  }
  /// <summary>
  /// Accepts any ICheetahMessage, and the header written is the same for every type. Flush is
  /// called before ToArray so the returned array holds everything the writer was given.
  /// </summary>
  public System.Byte[] Pack(ICheetahMessage msg) {
    MemoryStream ms = new System.IO.MemoryStream();
    NetworkOrderWriter packet_out = new no.fast.cheetah.NetworkOrderWriter(ms);
    packet_out.Write(1466260956);
    msg.WriteObject(packet_out);
    packet_out.Flush();
    return ms.ToArray();
  }
};
}
