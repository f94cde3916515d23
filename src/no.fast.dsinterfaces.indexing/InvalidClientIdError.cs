/*
 * An exception that carries a What text. The session factory bridges convert it to and from the
 * CORBA invalid_client_id_error.
 */
using System;

namespace no.fast.dsinterfaces.indexing {
  public sealed class InvalidClientIdError : System.ApplicationException {

    string What;
    
    public InvalidClientIdError() { }
    
    public InvalidClientIdError(string What) {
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
