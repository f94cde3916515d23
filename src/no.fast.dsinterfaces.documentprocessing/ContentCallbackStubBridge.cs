/*
 * Lets code written against IContentCallback notify a remote content_callback object. Each method
 * forwards to the CORBA stub, first packing an IStatusUpdate into bytes with Packer where the
 * operation carries one. A CORBA.SystemException is rewrapped as a middleware SystemException with
 * an empty message.
 */
namespace no.fast.dsinterfaces.documentprocessing {
  using System;
        using no.fast.middleware;
  using no.fast.messages.documentmessages;

  public class ContentCallbackStubBridge : IContentCallback 
  {

    private interfaces.documentprocessing.content_callback stub;
    public Boolean IsAvailable() 
    {
      Boolean status = false;
      try {
	// NonExistent_ asks the remote side whether the object still exists. Any exception from that
	// call is swallowed and reported as not available.
	if(!GetCorbaStub().NonExistent_()) status = true;
      } catch (Exception ) {
      }
      return status;
    }

    public ContentCallbackStubBridge(interfaces.documentprocessing.content_callback stub) {
      this.stub = stub;
    }

    public interfaces.documentprocessing.content_callback GetCorbaStub() {
      return stub;
    }

    public void ReceivedByProcessingEngine(System.String Batchid) 
    {
      try 
      {
        stub.ReceivedByProcessingEngine(Batchid);
      }
      catch(CORBA.SystemException ex) 
      {
        throw new no.fast.middleware.SystemException("", ex);
      }
    }

    public void CompletedByProcessingEngine(System.String Batchid,IStatusUpdate Status) 
    {
      try 
      {
        // The status is packed before the remote call, so an exception from Pack that is not a
        // CORBA.SystemException passes through unwrapped.
        stub.CompletedByProcessingEngine(Batchid,Packer.Instance.Pack(Status));
      }
      catch(CORBA.SystemException ex) 
      {
        throw new no.fast.middleware.SystemException("", ex);
      }
    }

    public void ReceivedByIndexingEngine(System.String Batchid) 
    {
      try 
      {
        stub.ReceivedByIndexingEngine(Batchid);
      }
      catch(CORBA.SystemException ex) 
      {
        throw new no.fast.middleware.SystemException("", ex);
      }
    }

    public void PersistedByIndexingEngine(System.String Batchid,IStatusUpdate Status) 
    {
      try 
      {
        stub.PersistedByIndexingEngine(Batchid,Packer.Instance.Pack(Status));
      }
      catch(CORBA.SystemException ex) 
      {
        throw new no.fast.middleware.SystemException("", ex);
      }
    }
  }
}
