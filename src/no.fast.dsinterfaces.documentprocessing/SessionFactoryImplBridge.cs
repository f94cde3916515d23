/*
 * Adapts an ISessionFactory implementation to the session_factory skeleton, converting between
 * CORBA and interface types in both directions. The callback reference is wrapped in a
 * ContentCallbackStubBridge and the packed options are unpacked with Packer. The ISession the
 * implementation returns is turned back into a session reference for the reply.
 */
using System;

using interfaces.documentprocessing;
using no.fast.middleware;
using no.fast.messages.documentmessages;


namespace no.fast.dsinterfaces.documentprocessing
{
  //
  // Create new class to inherit from the POA skeleton
  //
  class SessionFactoryImplBridge : session_factoryPOA 
  {

    // Class data
    private ISessionFactory impl;

    // Constructor
    public SessionFactoryImplBridge(ISessionFactory impl) 
    {
      this.impl = impl;
    }
      
    public override interfaces.documentprocessing.session CreateSession(content_callback callback, byte[] callback_options, System.Int32 priority) 
    {
      try 
      {
        IContentCallback realCallback = new ContentCallbackStubBridge(callback);
        ISession    sessImpl = impl.CreateSession(realCallback,
                                                  Packer.Instance.UnpackContentCallbackOptions(callback_options),
                                                  priority);
        // A session that is a remote proxy is returned by its existing reference. Otherwise it
        // must be a local AbstractSessionServant with a servant handle, whose reference is looked
        // up through the name service and narrowed.
        if (sessImpl is SessionStubBridge) 
        {
          SessionStubBridge bridge = (SessionStubBridge)sessImpl;
          return bridge.GetCorbaStub();
        }
        else 
        {
          try 
          {
            AbstractServantHandle handle = ((AbstractSessionServant)sessImpl).GetServantHandle();
            CORBA.Object obj = Middleware.GetNameService().GetObject(handle);
            return interfaces.documentprocessing.sessionHelper.Narrow(obj);
          }
          catch (ServantNotActiveException e) 
          {
            // Only an inactive servant is translated here; other exceptions from the lookup
            // propagate out of CreateSession.
            throw new no.fast.middleware.SystemException ("Servant not active", e);
          }
        }
      }
      catch (no.fast.middleware.SystemException ex) 
      {
        throw ex;
      }
    }

    public override void DestroySession(System.String id) 
    {
      try 
      {
        impl.DestroySession(id);
      }
      catch (no.fast.middleware.SystemException ex) 
      {
        throw ex;
      }
    }

  }

}
