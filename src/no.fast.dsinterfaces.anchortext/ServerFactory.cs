using no.fast.middleware;

namespace no.fast.dsinterfaces.anchortext {
    ///<summary>Factory implementation for an interface server in module
    ///server.
    ///From the idl:
    ///  ----
    ///  This is the main interface to the anchor text module.
    ///  ----
    ///<summary>Factory class for creating local and remote references
    ///to server interfaces.</summary>
    public class ServerFactory {
        private static string versionNumber="1.1";
        private static string interfaceName="server";
        ///<summary>Get a reference to the named component using the CORBA name service.
        ///@param name the simple name of the component
        ///@returns implementation of the <c>server</c> interface with the name <c>name</c>
        ///@throws ResolveException if an error occurs during resolving</summary>
        public static IServer CreateServer(string name) {
            // The lookup name combines the component name with interface "server" and version
            // "1.1". A component registered under any other type or version is not found.
            ServantName n=new ServantName(name, interfaceName, versionNumber);
            try {
                interfaces.anchortext.server s = interfaces.anchortext.serverHelper.Narrow(Middleware.GetNameService().Resolve(n));
                // Narrow gives null for a nil reference or an object that is not a server. Both
                // cases are reported as one ResolveException.
                if(s==null) 
                    throw new ResolveException("Can't narrow reference to type server from component "+name+"(or it was nil)");
                // Callers get the IServer wrapper and never the IDL stub itself.
                return new ServerStubBridge(s);
            } catch(CORBA.BAD_PARAM e) {
                // BAD_PARAM and OBJECT_NOT_EXIST are both rewrapped with the same message. Other
                // CORBA exceptions propagate unchanged.
                throw new ResolveException("Unable to contact name service when trying to resolve "+name, e);
            } catch(CORBA.OBJECT_NOT_EXIST e) {
                throw new ResolveException("Unable to contact name service when trying to resolve "+name, e);
            }
        }
    }
}
