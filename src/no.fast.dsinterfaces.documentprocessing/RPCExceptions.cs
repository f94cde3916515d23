/*
 * Local exception types for document processing, each carrying a text in a private What field that
 * is read and written through GetWhat and SetWhat. The session bridges convert three of them,
 * ConfigurationError, ServiceUnavailable and BatchFormatError, to and from the matching IDL
 * exceptions using that text.
 */
namespace no.fast.dsinterfaces.documentprocessing {
using System;
/**
 *  CONFIGURATION ERROR
 **/
[Serializable]
public sealed class ConfigurationError : ApplicationException {
          public ConfigurationError() {}
	  /// <summary>
	  /// The text goes only to What, and the base ApplicationException is built without it, so
	  /// Message does not show it; the parameterless constructor leaves What null.
	  /// </summary>
	  public ConfigurationError(string What) {this.What = What;}
          public string GetWhat() {return What;}
          public void SetWhat(string What) {this.What = What;}
          private string What;
}
/**
 *  SERVICE UNAVAILABLE
 **/
[Serializable]
public sealed class ServiceUnavailable : ApplicationException {
	  public ServiceUnavailable() {}
	  public ServiceUnavailable(string What) {this.What = What;}
	  public string GetWhat() {return What;}
          public void SetWhat(string What) {this.What = What;}
          private string What;
}
public sealed class SystemResourceError : ApplicationException {
          public SystemResourceError() {}
	  public SystemResourceError(string What) {this.What = What;}
          public string GetWhat() {return What;}
          public void SetWhat(string What) {this.What = What;}
          private string What;
}
[Serializable]
public sealed class BatchFormatError : ApplicationException {
          public BatchFormatError() {}
	  public BatchFormatError(string What) {this.What = What;}
	  public string GetWhat() {return What;}
          public void SetWhat(string What) {this.What = What;}
          private string What;
}
}
