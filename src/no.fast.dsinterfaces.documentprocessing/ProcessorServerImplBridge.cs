/*
 * Adapts an IProcessorServer implementation to the processor_server skeleton. The skeleton hands
 * each operation the raw bytes from the wire, and Packer unpacks them into a document batch or
 * document id batch before the implementation method is called. A SystemResourceError from the
 * implementation becomes the IDL system_resource_error, which the skeleton marshals as an
 * exception reply.
 */
using System;
using interfaces.documentprocessing;
using no.fast.messages.documentmessages;

namespace no.fast.dsinterfaces.documentprocessing {

  //
  // Create new class to inherit from the POA skeleton
  //
  class ProcessorServerImplBridge : processor_serverPOA {

    // Class data
    private IProcessorServer impl;

    // Constructor
    public ProcessorServerImplBridge(IProcessorServer impl) {
      this.impl = impl;
    }
      
    public override void AddDocuments(byte[] documents) 
    {
      try 
      {
	try 
	{
          // Unpacking happens inside the try, but only a SystemResourceError is translated; any
          // other exception from unpacking or from the implementation reaches the skeleton as the
          // same object.
          impl.AddDocuments(Packer.Instance.UnpackDocumentBatch(documents));
	}
	catch(SystemResourceError ex) 
	{
          throw new  interfaces.documentprocessing.system_resource_error(ex.GetWhat());
	}
      }
      catch (no.fast.middleware.SystemException ex) 
      {
        throw ex;
      }
    }
    public override void UpdateDocuments(byte[] documents) 
    {
      try 
      {
	try 
	{
          impl.UpdateDocuments(Packer.Instance.UnpackDocumentBatch(documents));
	}
	catch(SystemResourceError ex) 
	{
          throw new  interfaces.documentprocessing.system_resource_error(ex.GetWhat());
	}
      }
      catch (no.fast.middleware.SystemException ex) 
      {
        throw ex;
      }
    }
    public override void RemoveDocuments(byte[] doc_ids) 
    {
      try 
      {
	try 
	{
          impl.RemoveDocuments(Packer.Instance.UnpackDocumentIdBatch(doc_ids));
	}
	catch(SystemResourceError ex) 
	{
          throw new  interfaces.documentprocessing.system_resource_error(ex.GetWhat());
	}
      }
      catch (no.fast.middleware.SystemException ex) 
      {
        throw ex;
      }
    }
  }
}
