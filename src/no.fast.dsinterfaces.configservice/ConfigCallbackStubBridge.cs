using System;
using CORBA;
using no.fast.middleware;

using no.fast.messages.configservice;

namespace no.fast.dsinterfaces.configservice {
    ///<summary>The stub bridge that sits between the invoking code
    ///and the CORBA stub, all calls from the user of the interface
    ///will be directed to this class instead of calling the CORBA stub
    ///directly.<br>
    ///This class catches all CORBA exceptions and converts them to
    ///AXE exceptions. The client can thus have one catch all clause in
    ///stead of several catch clauses to make sure nothing is thrown than should.</summary>
    public class ConfigCallbackStubBridge : IConfigCallback {
        ///<summary>The CORBA stub that this bridge bridges to.</summary>
        private interfaces.configservice.config_callback stub;
        ///<summary>Check if this stub is connected to a working
        ///config_callback.
        /// This uses the interfaces.configservice.config_callbackOperations.NonExistent_ method
        ///to check whether this stub is connected.</summary>
        public bool IsAvailable() {
            // This starts false, so the callback is reported as unavailable when NonExistent_
            // returns true or any exception occurs, including one from a null stub.
            bool result=false;
            try { 
                if(!GetCorbaStub().NonExistent_()) result=true;
            } catch (System.Exception) {
            }
            return result;
        }
        ///<summary>The initializing constructor.
        ///This constructor is used internally. To get a connection to a config_callback
        ///please use the ConfigCallbackFactory.
        ///@see ConfigCallbackFactory
        ///@param stub the CORBA stub that this bridge bridges to.</summary>
        public ConfigCallbackStubBridge(interfaces.configservice.config_callback stub) {
            // There is no null check. A null stub makes the calls below throw
            // NullReferenceException, which they do not convert.
            this.stub = stub;
        }
        ///<summary>Getter method for the CORBA stub.<br>
        ///This method is only used internally, and provided as 
        ///convenience method for local stub invocations.<br>
        ///Use this stub at your own risk, since all other method
        ///calls should be made to this bridge, and not the actual stub.</summary>
        public interfaces.configservice.config_callback GetCorbaStub() {
            return stub;
        }
        ///<summary>See <c>IConfigCallback.CollectionChanged</c>.</summary>
        public void CollectionChanged(string Collectionname) {
            try {
            // Only CORBA.SystemException is converted here, wrapped in
            // no.fast.middleware.SystemException with an empty message. Any other exception
            // propagates as thrown.
            stub.CollectionChanged(Collectionname);
            }
            catch(CORBA.SystemException e) {
                throw new no.fast.middleware.SystemException("",e);
            }
        }
        ///<summary>See <c>IConfigCallback.ClustersChanged</c>.</summary>
        public void ClustersChanged() {
            try {
            // This uses the same conversion as CollectionChanged; there is no argument to pass.
            stub.ClustersChanged();
            }
            catch(CORBA.SystemException e) {
                throw new no.fast.middleware.SystemException("",e);
            }
        }
    }
}
