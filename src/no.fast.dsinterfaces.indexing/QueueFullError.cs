/*
 * An exception that carries a What text. The session bridges convert it to and from the CORBA
 * queue_full_error.
 */
using System;

namespace no.fast.dsinterfaces.indexing {
  public sealed class QueueFullError : System.ApplicationException {

    string What;
    
    public QueueFullError() { }
    
    public QueueFullError(string What) {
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
