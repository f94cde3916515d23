/*
 * Servant side of the document processing session. Each CORBA call arrives with a packed byte
 * array, which the Packer singleton unpacks into a batch before the call is forwarded to the
 * wrapped ISession. Local ConfigurationError, ServiceUnavailable and BatchFormatError are rethrown
 * as the corresponding IDL exceptions carrying the GetWhat text, so the remote caller receives
 * them as declared exceptions.
 */
namespace no.fast.dsinterfaces.documentprocessing {
using System;
using Packer = no.fast.messages.documentmessages.Packer;
internal class SessionImplBridge : interfaces.documentprocessing.sessionPOA {
  public SessionImplBridge(ISession impl) {
    this.impl = impl;
  }
  
  /// <summary>
  /// Unpacking sits inside the try, so if it throws one of the caught local types, that is
  /// translated just like an error from the implementation; any type not caught here, such as
  /// SystemResourceError, propagates unchanged.
  /// </summary>
  public override void AddDocuments(byte[] documents) {
    try {
      impl.AddDocuments(no.fast.messages.documentmessages.Packer.Instance.UnpackDocumentBatch(documents));
    } catch (no.fast.dsinterfaces.documentprocessing.ConfigurationError ex) {
      
        throw new interfaces.documentprocessing.configuration_error(ex.GetWhat());
      
    } catch (no.fast.dsinterfaces.documentprocessing.ServiceUnavailable ex) {
      
        throw new interfaces.documentprocessing.service_unavailable(ex.GetWhat());
      
    } catch (no.fast.dsinterfaces.documentprocessing.BatchFormatError ex) {
      
        throw new interfaces.documentprocessing.batch_format_error(ex.GetWhat());
      
    } catch (no.fast.middleware.SystemException ex) {
      // The middleware SystemException is passed on untranslated.
      throw ex;
    } 
  }

  public override void UpdateDocuments(byte[] documents) {
    try {
      impl.UpdateDocuments(no.fast.messages.documentmessages.Packer.Instance.UnpackDocumentBatch(documents));
    } catch (no.fast.dsinterfaces.documentprocessing.ServiceUnavailable ex) {
      
        throw new interfaces.documentprocessing.service_unavailable(ex.GetWhat());
      
    } catch (no.fast.dsinterfaces.documentprocessing.ConfigurationError ex) {
      
        throw new interfaces.documentprocessing.configuration_error(ex.GetWhat());
      
    } catch (no.fast.dsinterfaces.documentprocessing.BatchFormatError ex) {
      
        throw new interfaces.documentprocessing.batch_format_error(ex.GetWhat());
      
    } catch (no.fast.middleware.SystemException ex) {
      throw ex;
    } 
  }

  /// <summary>
  /// Document ids use a separate unpack routine from the document batches of the add and update
  /// calls.
  /// </summary>
  public override void RemoveDocuments(byte[] doc_ids) {
    try {
      impl.RemoveDocuments(no.fast.messages.documentmessages.Packer.Instance.UnpackDocumentIdBatch(doc_ids));
    } catch (no.fast.dsinterfaces.documentprocessing.BatchFormatError ex) {
      
        throw new interfaces.documentprocessing.batch_format_error(ex.GetWhat());
      
    } catch (no.fast.dsinterfaces.documentprocessing.ServiceUnavailable ex) {
      
        throw new interfaces.documentprocessing.service_unavailable(ex.GetWhat());
      
    } catch (no.fast.dsinterfaces.documentprocessing.ConfigurationError ex) {
      
        throw new interfaces.documentprocessing.configuration_error(ex.GetWhat());
      
    } catch (no.fast.middleware.SystemException ex) {
      throw ex;
    } 
  }

  /// <summary>
  /// Only the middleware SystemException is handled here, and the id string is returned exactly as
  /// the implementation gives it.
  /// </summary>
  public override string GetSessionId() {
    try {
      return impl.GetSessionId();
    } catch (no.fast.middleware.SystemException ex) {
      throw ex;
    } 
  }

  private ISession impl;
}
}
