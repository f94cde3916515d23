using System;
using CORBA;
using no.fast.middleware;

using no.fast.messages.anchortextmessages;

namespace no.fast.dsinterfaces.anchortext {
    ///<summary>The stub bridge that sits between the invoking code
    ///and the CORBA stub, all calls from the user of the interface
    ///will be directed to this class instead of calling the CORBA stub
    ///directly.<br>
    ///This class catches all CORBA exceptions and converts them to
    ///AXE exceptions. The client can thus have one catch all clause in
    ///stead of several catch clauses to make sure nothing is thrown than should.</summary>
    public class ServerStubBridge : IServer {
        ///<summary>The CORBA stub that this bridge bridges to.</summary>
        private interfaces.anchortext.server stub;
        ///<summary>Check if this stub is connected to a working
        ///server.
        /// This uses the interfaces.anchortext.serverOperations.NonExistent_ method
        ///to check whether this stub is connected.</summary>
        public bool IsAvailable() {
            // This starts false, so any exception reports the server as unavailable instead of
            // propagating. That includes an exception from a null stub or an unreachable server.
            bool result=false;
            try { 
                // NonExistent_ returning true means the remote object no longer exists; only false
                // counts as available.
                if(!GetCorbaStub().NonExistent_()) result=true;
            } catch (System.Exception) {
            }
            return result;
        }
        ///<summary>The initializing constructor.
        ///This constructor is used internally. To get a connection to a server
        ///please use the ServerFactory.
        ///@see ServerFactory
        ///@param stub the CORBA stub that this bridge bridges to.</summary>
        public ServerStubBridge(interfaces.anchortext.server stub) {
            // The stub is stored without a null check. With null, every other call throws
            // NullReferenceException, which none of the handlers below converts.
            this.stub = stub;
        }
        ///<summary>Getter method for the CORBA stub.<br>
        ///This method is only used internally, and provided as 
        ///convenience method for local stub invocations.<br>
        ///Use this stub at your own risk, since all other method
        ///calls should be made to this bridge, and not the actual stub.</summary>
        public interfaces.anchortext.server GetCorbaStub() {
            return stub;
        }
        ///<summary>See <c>IServer.SetLinksFromDocument</c>.</summary>
        public void SetLinksFromDocument(string Collection,string FromUri,IOutLinkSet OutLinks) {
            try {
            // Packing sits inside the try, but only the two exception types below are converted.
            // Anything else from Packer or the stub propagates as thrown.
            stub.SetLinksFromDocument(Collection,FromUri,Packer.Instance.Pack(OutLinks));
            }
            catch(interfaces.anchortext.server_unavailable_error except) {
               // This is the counterpart of ServerImplBridge: the IDL server_unavailable_error is
               // turned back into ServerUnavailableError with the same text.
               throw new ServerUnavailableError(except.What);
            }
            catch(CORBA.SystemException e) {
                // Every CORBA system exception, such as a lost connection, is wrapped in
                // no.fast.middleware.SystemException with an empty message, so callers catch one
                // type.
                throw new no.fast.middleware.SystemException("",e);
            }
        }
        ///<summary>See <c>IServer.GetAnchorsToDocument</c>.</summary>
        public IAnchorSet GetAnchorsToDocument(string Collection,IUriSet ToUris) {
            try {
            byte[] __result = stub.GetAnchorsToDocument(Collection,Packer.Instance.Pack(ToUris));
            // The reply is unpacked inside the try, so unpacking failures get the same two
            // conversions as call failures.
            return Packer.Instance.UnpackAnchorSet(__result);
            }
            catch(interfaces.anchortext.server_unavailable_error except) {
               throw new ServerUnavailableError(except.What);
            }
            catch(CORBA.SystemException e) {
                throw new no.fast.middleware.SystemException("",e);
            }
        }
        ///<summary>See <c>IServer.DeleteDocument</c>.</summary>
        public void DeleteDocument(string Collection,IUriSet Uris) {
            try {
            stub.DeleteDocument(Collection,Packer.Instance.Pack(Uris));
            }
            catch(interfaces.anchortext.server_unavailable_error except) {
               throw new ServerUnavailableError(except.What);
            }
            catch(CORBA.SystemException e) {
                throw new no.fast.middleware.SystemException("",e);
            }
        }
        ///<summary>See <c>IServer.GetLinksToDocument</c>.</summary>
        public IInLinkSet GetLinksToDocument(string Collection,IUriSet ToUris) {
            try {
            byte[] __result = stub.GetLinksToDocument(Collection,Packer.Instance.Pack(ToUris));
            return Packer.Instance.UnpackInLinkSet(__result);
            }
            catch(interfaces.anchortext.server_unavailable_error except) {
               throw new ServerUnavailableError(except.What);
            }
            catch(CORBA.SystemException e) {
                throw new no.fast.middleware.SystemException("",e);
            }
        }
        ///<summary>See <c>IServer.GetLinksToDocumentLimit</c>.</summary>
        public IInLinkSet GetLinksToDocumentLimit(string Collection,IUriSet ToUris,int Limit) {
            try {
            // Limit is sent unchanged; no range check happens on this side.
            byte[] __result = stub.GetLinksToDocumentLimit(Collection,Packer.Instance.Pack(ToUris),Limit);
            return Packer.Instance.UnpackInLinkSet(__result);
            }
            catch(interfaces.anchortext.server_unavailable_error except) {
               throw new ServerUnavailableError(except.What);
            }
            catch(CORBA.SystemException e) {
                throw new no.fast.middleware.SystemException("",e);
            }
        }
        ///<summary>See <c>IServer.GetLinksToDocumentCount</c>.</summary>
        public int GetLinksToDocumentCount(string Collection,IUriSet ToUris) {
            try {
            // The count comes back as a plain int with nothing to unpack.
            return stub.GetLinksToDocumentCount(Collection,Packer.Instance.Pack(ToUris));
            }
            catch(interfaces.anchortext.server_unavailable_error except) {
               throw new ServerUnavailableError(except.What);
            }
            catch(CORBA.SystemException e) {
                throw new no.fast.middleware.SystemException("",e);
            }
        }
        ///<summary>See <c>IServer.SetUriEquivalence</c>.</summary>
        public void SetUriEquivalence(string Collection,IUriEquivalence Equivalence) {
            try {
            stub.SetUriEquivalence(Collection,Packer.Instance.Pack(Equivalence));
            }
            catch(interfaces.anchortext.server_unavailable_error except) {
               throw new ServerUnavailableError(except.What);
            }
            catch(CORBA.SystemException e) {
                throw new no.fast.middleware.SystemException("",e);
            }
        }
        ///<summary>See <c>IServer.GetUriEquivalence</c>.</summary>
        public IUriEquivalence GetUriEquivalence(string Collection,string MainUri) {
            try {
            // MainUri goes out as a plain string; only the reply is packed.
            byte[] __result = stub.GetUriEquivalence(Collection,MainUri);
            return Packer.Instance.UnpackUriEquivalence(__result);
            }
            catch(interfaces.anchortext.server_unavailable_error except) {
               throw new ServerUnavailableError(except.What);
            }
            catch(CORBA.SystemException e) {
                throw new no.fast.middleware.SystemException("",e);
            }
        }
        ///<summary>See <c>IServer.DeleteCollection</c>.</summary>
        public void DeleteCollection(string Collection) {
            try {
            // There is no packing in either direction; only the exception conversion applies.
            stub.DeleteCollection(Collection);
            }
            catch(interfaces.anchortext.server_unavailable_error except) {
               throw new ServerUnavailableError(except.What);
            }
            catch(CORBA.SystemException e) {
                throw new no.fast.middleware.SystemException("",e);
            }
        }
    }
}
