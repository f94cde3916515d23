/*
 * Client side of the document processing session, implementing ISession over a CORBA session stub.
 * Batches are packed into byte arrays with the Packer singleton and sent through the stub, and IDL
 * exceptions coming back are turned into the local exceptions with their What text. CORBA system
 * exceptions are wrapped in the middleware SystemException, with an empty message and the original
 * as inner cause.
 */
namespace no.fast.dsinterfaces.documentprocessing {
using System;
using IDocumentBatch = no.fast.messages.documentmessages.IDocumentBatch;
using IDocumentIdBatch = no.fast.messages.documentmessages.IDocumentIdBatch;
using Packer = no.fast.messages.documentmessages.Packer;
public class SessionStubBridge : no.fast.dsinterfaces.documentprocessing.ISession {
    /// <summary>
    /// Probes the remote object with NonExistent_, which is itself a remote call. It returns true
    /// only if the object answers that it exists, and false when it reports non-existence or when
    /// any exception, such as a communication failure, is raised.
    /// </summary>
    public bool IsAvailable() {
	bool available = false;
	try {
	    if(!GetCorbaStub().NonExistent_()) {
		available = true;
	    }
	} catch(System.Exception) {
	    // Ignore
	}
	return available;
    }
  public SessionStubBridge(interfaces.documentprocessing.session stub) {
    this.stub = stub;
  }
  
  public interfaces.documentprocessing.session GetCorbaStub() {
    return stub;
  }

  public void AddDocuments(no.fast.messages.documentmessages.IDocumentBatch Documents) {
    try {
      // Packing happens inside the try, so an exception it throws that is none of the caught types
      // propagates unchanged.
      stub.AddDocuments(no.fast.messages.documentmessages.Packer.Instance.Pack(Documents));
    } catch (interfaces.documentprocessing.configuration_error ex) {
      
        throw new no.fast.dsinterfaces.documentprocessing.ConfigurationError(ex.What);
      
    } catch (interfaces.documentprocessing.service_unavailable ex) {
      
        throw new no.fast.dsinterfaces.documentprocessing.ServiceUnavailable(ex.What);
      
    } catch (interfaces.documentprocessing.batch_format_error ex) {
      
        throw new no.fast.dsinterfaces.documentprocessing.BatchFormatError(ex.What);
      
    } catch (CORBA.SystemException ex) {
      // The message is the empty string, and the CORBA exception is kept as the inner cause.
      throw new no.fast.middleware.SystemException("", ex);
    }
  }

  public void UpdateDocuments(no.fast.messages.documentmessages.IDocumentBatch Documents) {
    try {
      stub.UpdateDocuments(no.fast.messages.documentmessages.Packer.Instance.Pack(Documents));
    } catch (interfaces.documentprocessing.service_unavailable ex) {
      
        throw new no.fast.dsinterfaces.documentprocessing.ServiceUnavailable(ex.What);
      
    } catch (interfaces.documentprocessing.configuration_error ex) {
      
        throw new no.fast.dsinterfaces.documentprocessing.ConfigurationError(ex.What);
      
    } catch (interfaces.documentprocessing.batch_format_error ex) {
      
        throw new no.fast.dsinterfaces.documentprocessing.BatchFormatError(ex.What);
      
    } catch (CORBA.SystemException ex) {
      throw new no.fast.middleware.SystemException("", ex);
    }
  }

  public void RemoveDocuments(no.fast.messages.documentmessages.IDocumentIdBatch DocIds) {
    try {
      // An IDocumentIdBatch goes through the Pack overload for id batches.
      stub.RemoveDocuments(no.fast.messages.documentmessages.Packer.Instance.Pack(DocIds));
    } catch (interfaces.documentprocessing.batch_format_error ex) {
      
        throw new no.fast.dsinterfaces.documentprocessing.BatchFormatError(ex.What);
      
    } catch (interfaces.documentprocessing.service_unavailable ex) {
      
        throw new no.fast.dsinterfaces.documentprocessing.ServiceUnavailable(ex.What);
      
    } catch (interfaces.documentprocessing.configuration_error ex) {
      
        throw new no.fast.dsinterfaces.documentprocessing.ConfigurationError(ex.What);
      
    } catch (CORBA.SystemException ex) {
      throw new no.fast.middleware.SystemException("", ex);
    }
  }

  public string GetSessionId() {
    try {
      return stub.GetSessionId();
    } catch(CORBA.SystemException anEx) {
      throw new  no.fast.middleware.SystemException("", anEx);
    }
  }

  private interfaces.documentprocessing.session stub;
}
}
