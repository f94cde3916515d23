/*
 * Exception that carries one key string, set by the constructor or SetKey. The base Message is
 * left unset.
 */
using System;

namespace no.fast.dsinterfaces.storageservice {
public sealed class KeyNotFound : System.ApplicationException {
  private System.String Key;
  public KeyNotFound () {}
  public KeyNotFound(System.String Key) {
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
