/*
 * An exception that carries a What text. The session bridges convert it to and from the CORBA
 * unknown_collection_error.
 */
using System;

namespace no.fast.dsinterfaces.indexing {
  public sealed class UnknownCollectionError : System.ApplicationException {

    string What;
    
    public UnknownCollectionError() { }
    
    public UnknownCollectionError(string What) {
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
