/*
 * Exception that carries one table name, set by the constructor or SetTable. The base Message
 * stays at its default.
 */
using System;

namespace no.fast.dsinterfaces.storageservice {
public sealed class TableExistsError : System.ApplicationException {
  private System.String Table;
  public TableExistsError () {}
  public TableExistsError(System.String Table) {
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
