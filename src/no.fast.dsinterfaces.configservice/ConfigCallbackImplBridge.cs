using CORBA;
using PortableServer;
using System;
using no.fast.messages.configservice;

namespace no.fast.dsinterfaces.configservice {
    ///<summary>Called from the IDL generated code to
    ///dispatch calls to the attribute and methods in the
    ///interface to the user's implementation of the servant.
    ///@version $Revision: #2 $</summary>
    ///
    internal class ConfigCallbackImplBridge : interfaces.configservice.config_callbackPOA {
        /// <summary>
        /// Unlike the anchortext servant bridge, no exception is mapped here. Whatever impl throws
        /// leaves these methods as thrown.
        /// </summary>
        private IConfigCallback impl;
        public ConfigCallbackImplBridge(IConfigCallback impl) {
            this.impl=impl;
        }
        ///<summary>See <c>IConfigCallback.CollectionChanged</c>.</summary>
        public override void CollectionChanged(string collectionname) {
            try {
	// The collection name is passed on exactly as received, with no unpacking.
	impl.CollectionChanged(collectionname);
            }
            catch(no.fast.middleware.SystemException e) {
                //Just pass on known exceptions
                throw e;
            }
        }

        ///<summary>See <c>IConfigCallback.ClustersChanged</c>.</summary>
        public override void ClustersChanged() {
            try {
	impl.ClustersChanged();
            }
            catch(no.fast.middleware.SystemException e) {
                //Just pass on known exceptions
                throw e;
            }
        }
}
}
