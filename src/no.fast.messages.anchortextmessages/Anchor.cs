/*
 * Message holding an anchor text with two counts and two weights. It is built either from plain
 * values or by reading a network-order stream. It is written back as its type code followed by the
 * five fields in the order ReadObject reads them.
 */
using System;
using no.fast.cheetah;

namespace no.fast.messages.anchortextmessages {
internal class Anchor : IAnchor, ICheetahMessage {
  protected System.String text;
  protected System.Int32 count;
  protected System.Int32 total_count;
  protected System.Single weight;
  protected System.Single total_weight;
  internal Anchor(System.String text, System.Int32 count, System.Int32 total_count, System.Single weight, System.Single total_weight) {
    this.text = text;
    this.count = count;
    this.total_count = total_count;
    this.weight = weight;
    this.total_weight = total_weight;
  }
  /// <summary>
  /// Expects the reader to sit just after the ANCHOR type code; the container or Packer has already
  /// read that code to choose this class.
  /// </summary>
  internal Anchor(NetworkOrderReader i) {
    ReadObject(i);
  }
  public System.String GetText() {
    return text;
  }
  public void SetText(System.String v) {
    text = v;
  }
  public System.Int32 GetCount() {
    return count;
  }
  public void SetCount(System.Int32 v) {
    count = v;
  }
  public System.Int32 GetTotalCount() {
    return total_count;
  }
  public void SetTotalCount(System.Int32 v) {
    total_count = v;
  }
  public System.Single GetWeight() {
    return weight;
  }
  public void SetWeight(System.Single v) {
    weight = v;
  }
  public System.Single GetTotalWeight() {
    return total_weight;
  }
  public void SetTotalWeight(System.Single v) {
    total_weight = v;
  }
  /// <summary>
  /// The field order must match WriteObject exactly: text, count, total_count, weight,
  /// total_weight.
  /// </summary>
  private void ReadObject(NetworkOrderReader i) {
    text = i.ReadString();
    count = i.ReadInt32();
    total_count = i.ReadInt32();
    weight = i.ReadSingle();
    total_weight = i.ReadSingle();
  }
  /// <summary>
  /// Unlike ReadObject, this writes its own type code first. That lets a reader dispatch on the
  /// code before calling the stream constructor.
  /// </summary>
  public virtual void WriteObject(NetworkOrderWriter o) {
    o.Write(System.Convert.ToInt32(MsgDefs.ANCHOR));
    o.Write(text);
    o.Write(count);
    o.Write(total_count);
    o.Write(weight);
    o.Write(total_weight);
  }
  public virtual System.Int32 GetMsgCode() {
    return System.Convert.ToInt32(MsgDefs.ANCHOR);
  }
}
}
