using System;
using CORBA;
using PortableServer;
using CosNaming;
namespace no.fast.middleware {
    ///<summary>Class holding references to a servant.
    ///<p>This handle class is used to register a servant in the CORBA
    ///ORB. By using this two-step scheme, we are able to make local
    ///references to a servant instead of making CORBA objects for each
    ///servant. This will most likely speed up communication with the servant.</p></summary>
    public abstract class AbstractServantHandle : IServantHandle {
        ///<summary>The name of the servant.
        ///The name of a servant is the component name</summary>
        private ServantName name;
        ///<summary>Flag that indicates if the servant is activated.
        ///When a servant is activated, it can serve clients, and thus expose
        ///references to itself. Activation/deactivation also registers/
        ///deregisters itself to the ORB.</summary>
        private bool isActive=false;
        ///<summary>The id given to the servant by the POA.
        ///This id is registerd in the POA when the servant is activated.</summary>
        private byte[] id;
        ///<summary>The initializing constructor.
        ///@param type The servant type.
        ///@param version The version of the servant interface that this handle implements.</summary>
        public AbstractServantHandle(string type, string version) {
            // The simple name starts empty and is set only by Bind, so an unbound handle carries
            // just its type and version.
            name = new ServantName("",type,version);
        }
        ///<summary>Activate this servant.
        ///This implies initing ORB and POA, if not already done, and exporting
        ///this servant in the POA.</summary>
        public void Activate() {
            // Repeated activation is a no-op, so the POA id from the first successful activation
            // is kept.
            if(isActive) return;
            try {
                // RootPOA is looked up on every call rather than cached.
                CORBA.Object poaTemp = Middleware.GetORB().ResolveInitialReferences("RootPOA");
	            PortableServer.POA poa = PortableServer.POAHelper.Narrow(poaTemp);
            	// The id is stored only after the POA accepts the servant; Deactivate needs it to
            	// remove the servant again.
            	id = poa.ActivateObject(GetPOAServant());
                isActive=true;
            } catch(CORBA.BAD_PARAM e) {
                throw new ResolveException(""+this+" got "+e, e);
            } catch(PortableServer.POANS.ServantAlreadyActive) {
                // A servant the POA already holds counts as activated, so this handle's flag
                // follows the POA's state.
                isActive=true;
            } catch(PortableServer.POANS.WrongPolicy e) {
                throw new FatalException(e.ToString(), e);
            }
        }
        ///<summary>Deactivate this servant.
        ///This implies removing this servant from the POA</summary>
        public void Deactivate() {
            // Deactivating an inactive handle does nothing, so the POA is never asked to
            // deactivate a servant this handle did not activate.
            if(!isActive) return;
            try {
                //Deregister this servant from the POA
                CORBA.Object poaTemp = Middleware.GetORB().ResolveInitialReferences("RootPOA");
	            PortableServer.POA poa = PortableServer.POAHelper.Narrow(poaTemp);
                // Uses the id returned by ActivateObject in Activate.
                poa.DeactivateObject(id);
                isActive=false;
            } catch(CORBA.ORBNS.InvalidName e) {
                throw new FatalException("Unable to resolve RootPOA, "+e.ToString(), e);
            } catch(PortableServer.POANS.ObjectNotActive) {
                // The POA no longer holds the servant, so the flag is cleared to match it.
                isActive=false;
            } catch(PortableServer.POANS.WrongPolicy e) {
                throw new FatalException("Wrong policy used in deactivate object, "+e.ToString(), e);
            }
        }
        ///<summary>Check whether this servant is active, see
        ///<c>Activate</c> for a description of what activation means.
        ///@returns true if this servant is active, false otherwise.</summary>
        public bool IsActive() {
            return isActive;
        }
        ///<summary>Bind an abstract name to this servant.
        ///The name is used internally and is not meaningful outside the
        ///system where the servant is bound.
        ///If this servant already is bound, the abstract name is changed, and
        ///if this servant is not bound to another name, it will still be
        ///accessible using both the old and new names.<br>
        ///The servant MUST be activated before this method is called.<br>
        ///If bind fails, the system dies with a MiddlewareException, since
        ///this is not normally expected.
        ///@param name the abstract name to bind this servant to.
        ///@exception InvalidNameException if the name is invalid.</summary>
        public void Bind(string name) {
            // Binding needs an object reference, which the POA hands out only for an active
            // servant.
            if(!isActive) throw new ServantNotActiveException("Should say something");
            // The name changes before the name service is called, so if binding throws, the handle
            // keeps the new name.
            this.name.SetName(name);
            Middleware.GetNameService().Bind(this);
            isActive=true;
        }

        ///<summary>Unbind the abstract name of this servant from this servant.
        ///This operation also unregisters this servant from the name server.
        ///If this servant already is unbound, nothing is done.</summary>
        public void Unbind() {
            try {
                // Nameservice.Unbind throws BindException for a name that is not bound; swallowing
                // it makes unbinding an unbound servant a silent no-op.
                Middleware.GetNameService().Unbind(this);
            } catch(BindException) {}
        }
        ///<summary>Check whether this servant is bound or not.
        ///@returns true if this servant is bound, false otherwise.</summary>
        public bool IsBound() {
            // True when the name resolves in the name service, whether or not the object behind it
            // still exists.
            return Middleware.GetNameService().IsBound(this);
        }
        ///<summary>Get the servant name of this handle.
        ///@returns the full name of this servant.</summary>
        public ServantName GetServantName() {
            return name;
        }
        ///<summary>Get the simple name of this handle.
        ///@returns the simple name of this servant.</summary>
        public string GetName() {
            return name.GetName();
        }
        ///<summary>Get the type of this handle.
        ///@returns the type of this servant.</summary>
        public string GetServantType() {
            return name.GetServantType();
        }
        ///<summary>Get the version of this handle.
        ///@returns the version of this servant.</summary>
        public string GetVersion() {
            return name.GetVersion();
        }
        ///<summary>Get the POA servant for this handle. The POA servant are the
        ///object used to register itself in the POA.</summary>
        public abstract Servant GetPOAServant();
    }
}
