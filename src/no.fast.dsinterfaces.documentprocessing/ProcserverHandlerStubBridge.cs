/*
 * Client-side IProcserverHandler over a remote procserver_handler stub. Available and
 * FlushPipelines forward directly, while RegisterProcserver first converts its IProcessorServer
 * argument into a processor_server reference. CORBA system exceptions from the remote calls become
 * middleware SystemExceptions with an empty message.
 */
using System;
using no.fast.middleware;
using no.fast.messages.documentmessages;
using interfaces.documentprocessing;


namespace no.fast.dsinterfaces.documentprocessing 
{

  public class ProcserverHandlerStubBridge : IProcserverHandler
  {

    private interfaces.documentprocessing.procserver_handler stub;
    public Boolean IsAvailable() 
    {
      Boolean status = false;
      try 
      {
	if(!GetCorbaStub().NonExistent_()) status = true;
      } 
      catch (Exception ) 
      {
      }
      return status;
    }

    public ProcserverHandlerStubBridge(interfaces.documentprocessing.procserver_handler stub) 
    {
      this.stub = stub;
    }

    public interfaces.documentprocessing.procserver_handler GetCorbaStub() 
    {
      return stub;
    }

    public void RegisterProcserver(IProcessorServer Procserver, System.String Name, System.Int32 Priority) 
    {
      
      interfaces.documentprocessing.processor_server realProcserver = null;
      // A processor server that is itself a remote proxy is passed on by its existing reference.
      if (Procserver is ProcessorServerStubBridge) 
      {
        ProcessorServerStubBridge bridge = (ProcessorServerStubBridge)Procserver;

        realProcserver = bridge.GetCorbaStub();
      }
      else 
      {
	
	try 
	{
	  // Otherwise the argument must be a local AbstractProcessorServerServant whose handle was
	  // set, as ProcessorServerServantHandle.Create does. Any other IProcessorServer makes this
	  // cast throw InvalidCastException, which is not caught here.
	  AbstractServantHandle handle = ((AbstractProcessorServerServant)Procserver).GetServantHandle();
	  // The name service maps the handle to the servant's object reference; a
	  // ServantNotActiveException from this step becomes a middleware SystemException below.
	  CORBA.Object obj = Middleware.GetNameService().GetObject(handle);
	  realProcserver = interfaces.documentprocessing.processor_serverHelper.Narrow(obj);
	}
	catch(NoServantHandleException exc) 
	{
	  throw new no.fast.middleware.MiddlewareException ("No servant handle exception", exc); 
	}
	catch (ServantNotActiveException e) 
	{
	  throw new no.fast.middleware.SystemException ("Servant not active", e);
	}
      }
      try 
      {
        // The conversion above lies outside this try, so only exceptions from the remote call
        // itself are rewrapped here.
        stub.RegisterProcserver(realProcserver, Name, Priority);
      }
      catch(CORBA.SystemException ex) 
      {
        throw new no.fast.middleware.SystemException("", ex);
      }
    }

    public void Available(System.String Name) 
    {
      try 
      {
        stub.Available(Name);
      }
      catch(CORBA.SystemException ex) 
      {
        throw new no.fast.middleware.SystemException("", ex);
      }
    }

    public void FlushPipelines() 
    {
      try 
      {
        stub.FlushPipelines();
      }
      catch(CORBA.SystemException ex) 
      {
        throw new no.fast.middleware.SystemException("", ex);
      }
    }

  }
}
