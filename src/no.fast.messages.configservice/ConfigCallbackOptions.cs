/*
 * Message with two flags that choose whether a configuration callback fires on collection changes
 * and on cluster changes. On the wire it is the CONFIG_CALLBACK_OPTIONS code followed by the
 * collection flag and then the cluster flag. ReadObject reads the flags back in that same order.
 */
using System;
using no.fast.cheetah;

namespace no.fast.messages.configservice {
internal class ConfigCallbackOptions : IConfigCallbackOptions, ICheetahMessage {
  protected System.Boolean invoke_on_collection_changes;
  protected System.Boolean invoke_on_cluster_changes;
  internal ConfigCallbackOptions(System.Boolean invoke_on_collection_changes, System.Boolean invoke_on_cluster_changes) {
    this.invoke_on_collection_changes = invoke_on_collection_changes;
    this.invoke_on_cluster_changes = invoke_on_cluster_changes;
  }
  /// <summary>
  /// Expects the CONFIG_CALLBACK_OPTIONS code to have been consumed already, which is what
  /// Packer.UnpackConfigCallbackOptions does.
  /// </summary>
  internal ConfigCallbackOptions(NetworkOrderReader i) {
    ReadObject(i);
  }
  public System.Boolean GetInvokeOnCollectionChanges() {
    return invoke_on_collection_changes;
  }
  public void SetInvokeOnCollectionChanges(System.Boolean v) {
    invoke_on_collection_changes = v;
  }
  public System.Boolean GetInvokeOnClusterChanges() {
    return invoke_on_cluster_changes;
  }
  public void SetInvokeOnClusterChanges(System.Boolean v) {
    invoke_on_cluster_changes = v;
  }
  private void ReadObject(NetworkOrderReader i) {
    invoke_on_collection_changes = i.ReadBoolean();
    invoke_on_cluster_changes = i.ReadBoolean();
  }
  /// <summary>
  /// Swapping the order of the two writes here without changing ReadObject would silently exchange
  /// the flags on the receiving side.
  /// </summary>
  public virtual void WriteObject(NetworkOrderWriter o) {
    o.Write(System.Convert.ToInt32(MsgDefs.CONFIG_CALLBACK_OPTIONS));
    o.Write(invoke_on_collection_changes);
    o.Write(invoke_on_cluster_changes);
  }
  public virtual System.Int32 GetMsgCode() {
    return System.Convert.ToInt32(MsgDefs.CONFIG_CALLBACK_OPTIONS);
  }
}
}
