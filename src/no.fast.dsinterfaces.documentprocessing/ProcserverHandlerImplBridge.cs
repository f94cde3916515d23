/*
 * Adapts an IProcserverHandler implementation to the procserver_handler skeleton, forwarding each
 * operation unchanged apart from the processor server argument. Exceptions are not translated: a
 * middleware SystemException is rethrown and, since the skeleton catches nothing, reaches the ORB.
 */
using System;
using interfaces.documentprocessing;
using no.fast.middleware;


namespace no.fast.dsinterfaces.documentprocessing 
{
  //
  // Create new class to inherit from the POA skeleton
  //
  class ProcserverHandlerImplBridge : procserver_handlerPOA
  {

    // Class data
    private IProcserverHandler impl;

    // Constructor
    public ProcserverHandlerImplBridge(IProcserverHandler impl)
    {
      this.impl = impl;
    }
      
    public override void RegisterProcserver(interfaces.documentprocessing.processor_server procserver, string name, int priority) 
    {

      try
      {
        // The incoming CORBA reference is wrapped so the implementation can call the registered
        // processor server through IProcessorServer.
        IProcessorServer realProcserver = new ProcessorServerStubBridge(procserver);
        impl.RegisterProcserver(realProcserver, name, priority);
      }
      catch (no.fast.middleware.SystemException ex) 
      {
        throw ex;
      }
    }
    public override void Available(string name) 
    {
      try 
      {
        impl.Available(name);
      }
      catch (no.fast.middleware.SystemException ex) 
      {
        throw ex;
      }
    }
    public override void FlushPipelines() 
    {
      try 
      {
        impl.FlushPipelines ();
      }
      catch (no.fast.middleware.SystemException ex) 
      {
        throw ex;
      }
    }

  }
}
