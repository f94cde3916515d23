/*
 * Client-side ISessionFactory over a remote session_factory stub. CreateSession converts its
 * callback into a content_callback reference, packs the options with Packer, calls the remote
 * factory and wraps the returned session reference in a SessionStubBridge. DestroySession simply
 * forwards the id. CORBA system exceptions from the remote calls become middleware
 * SystemExceptions with an empty message.
 */
using System;
using no.fast.middleware;
using no.fast.messages.documentmessages;
using interfaces.documentprocessing;

namespace no.fast.dsinterfaces.documentprocessing 
{
    public class SessionFactoryStubBridge : ISessionFactory
    {
        private interfaces.documentprocessing.session_factory stub;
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

        public SessionFactoryStubBridge(interfaces.documentprocessing.session_factory stub) 
        {
            this.stub = stub;
        }

        public interfaces.documentprocessing.session_factory GetCorbaStub() 
        {
            return stub;
        }

        public ISession CreateSession(IContentCallback Callback, IContentCallbackOptions CallbackOptions, System.Int32 Priority) 
        {
            interfaces.documentprocessing.content_callback realCallback = null;
            // A callback that already proxies a remote object is passed on by its reference, so
            // the server calls that object back directly.
            if (Callback is ContentCallbackStubBridge) 
            {
                ContentCallbackStubBridge bridge = (ContentCallbackStubBridge)Callback;
                realCallback = bridge.GetCorbaStub();
            }
            else 
            {
                try 
                {
                    // Any other callback must be a local AbstractContentCallbackServant with a
                    // servant handle. A missing handle becomes a MiddlewareException and an
                    // inactive servant a middleware SystemException; an object of another type
                    // fails the cast.
                    AbstractServantHandle handle = ((AbstractContentCallbackServant)Callback).GetServantHandle();
                    CORBA.Object obj = Middleware.GetNameService().GetObject(handle);
                    realCallback = interfaces.documentprocessing.content_callbackHelper.Narrow(obj);
                }
                catch (NoServantHandleException exc) 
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
                // Options are packed inside this try, but only a CORBA.SystemException is
                // rewrapped.
                interfaces.documentprocessing.session ref_ = stub.CreateSession(realCallback, Packer.Instance.Pack(CallbackOptions), Priority);
                // The new session lives on the remote side, so it is returned as a proxy rather
                // than a local object.
                return new SessionStubBridge(ref_);
            }
            catch(CORBA.SystemException ex) 
            {
                throw new no.fast.middleware.SystemException("", ex);
            }
        }
        public void DestroySession(System.String Id) 
        {
            try 
            {
                stub.DestroySession(Id);
            }
            catch(CORBA.SystemException ex) 
            {
                throw new no.fast.middleware.SystemException("", ex);
            }
        }

    }
}
