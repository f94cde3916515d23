/*
 * Exception that carries an error text and a traceback string, set by the constructor or the
 * setters. Neither string reaches the base exception, so Message stays at its default.
 */
using System;

namespace no.fast.dsinterfaces.storageservice {
public sealed class InternalError : System.ApplicationException {
  private System.String Error;
  private System.String Traceback;
  public InternalError () {}
  public InternalError(System.String Error, System.String Traceback) {
    this.Error = Error;
    this.Traceback = Traceback;
  }
  public System.String GetError() {
    return Error;
  }
  public void SetError(System.String Error) {
    this.Error = Error;
  }
  public System.String GetTraceback() {
    return Traceback;
  }
  public void SetTraceback(System.String Traceback) {
    this.Traceback = Traceback;
  }
};
}
