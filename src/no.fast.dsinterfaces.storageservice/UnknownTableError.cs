/*
 * Exception that carries one table name, set by the constructor or SetTable and read by GetTable.
 * The base Message is left unset.
 */
using System;

namespace no.fast.dsinterfaces.storageservice {
public sealed class UnknownTableError : System.ApplicationException {
  private System.String Table;
  public UnknownTableError () {}
  public UnknownTableError(System.String Table) {
    this.Table = Table;
  }
  public System.String GetTable() {
    return Table;
  }
  public void SetTable(System.String Table) {
    this.Table = Table;
  }
};
}
