/*
 * Exception that carries one key string. DbWriteStubBridge fills it from the key of a remote
 * key_too_long.
 */
using System;

namespace no.fast.dsinterfaces.storageservice {
public sealed class KeyTooLong : System.ApplicationException {
  private System.String Key;
  public KeyTooLong () {}
  public KeyTooLong(System.String Key) {
    this.Key = Key;
  }
  public System.String GetKey() {
    return Key;
  }
  public void SetKey(System.String Key) {
    this.Key = Key;
  }
};
}
