/*
 * Local exception types for the indexing interfaces. Each holds a text in What, which is set by
 * the one-argument constructor or by SetWhat and read with GetWhat.
 */
namespace no.fast.dsinterfaces.indexing {
using System;
/**
 * ClientAlreadyRunningError
 **/
public sealed class ClientAlreadyRunningError : ApplicationException {
	  public ClientAlreadyRunningError() {}
	  public ClientAlreadyRunningError(string What) {this.What = What;}
          public string GetWhat() {return What;}
          public void SetWhat(string What) {this.What = What;}
          private string What;
}
public sealed class BatchFormatError : ApplicationException {
          public BatchFormatError() {}
	  public BatchFormatError(string What) {this.What = What;}
	  public string GetWhat() {return What;}
          public void SetWhat(string What) {this.What = What;}
          private string What;
}
}
