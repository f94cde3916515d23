/*
 * An exception that carries a What text, used for the indexer's internal_error. What is kept in
 * its own field and is not passed on as Exception.Message.
 */
using System;

namespace no.fast.dsinterfaces.indexing {
  public sealed class InternalError : System.ApplicationException {

    string What;
    
    public InternalError() { }
    
    public InternalError(string What) {
      this.What = What;
    }
    
    
    public string GetWhat() {
      return What;
    }
    public void SetWhat(string What) {
      this.What = What;
    }
  }
}
