/*
 * Exception that carries a What string, set through the constructor or SetWhat and read with
 * GetWhat; the parameterless constructor leaves it null.
 */
namespace no.fast.dsinterfaces.documentprocessing {
  using System;

  public sealed class CurrentlyKnownBatchId : ApplicationException {
    private string What;
    public CurrentlyKnownBatchId() {} 
    public CurrentlyKnownBatchId(string What) { this.What = What; } 
    public string GetWhat() { return What; }
    public void SetWhat(string  What) { this.What = What; }
  }
}
