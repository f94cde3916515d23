using no.fast.middleware;

namespace no.fast.dsinterfaces.configservice {
    ///<summary>Factory implementation for an interface config_callback in module
    ///config_service.
    ///From the idl:
    ///  ----
    ///  This is the main interface to the config service where components
    ///  can get information about the current configuration.
    ///  ----
    ///<summary>Factory class for creating local and remote references
    ///to config_callback interfaces.</summary>
    public class ConfigCallbackFactory {
        private static string versionNumber="1.1";
        private static string interfaceName="config_callback";
        ///<summary>Get a reference to the named component using the CORBA name service.
        ///@param name the simple name of the component
        ///@returns implementation of the <c>config_callback</c> interface with the name <c>name</c>
        ///@throws ResolveException if an error occurs during resolving</summary>
        public static IConfigCallback CreateConfigCallback(string name) {
            // The lookup name uses interface "config_callback" and version "1.1". A component
            // registered under a different pair is not resolved.
            ServantName n=new ServantName(name, interfaceName, versionNumber);
            try {
                // Narrow gives null both for a nil reference and for an object of another
                // interface.
                interfaces.configservice.config_callback s = interfaces.configservice.config_callbackHelper.Narrow(Middleware.GetNameService().Resolve(n));
                // Both null cases raise the same ResolveException, so the message cannot tell a
                // missing object from a type mismatch.
                if(s==null) 
                    throw new ResolveException("Can't narrow reference to type config_callback from component "+name+"(or it was nil)");
                // Callers receive the IConfigCallback wrapper instead of the IDL stub.
                return new ConfigCallbackStubBridge(s);
            } catch(CORBA.BAD_PARAM e) {
                // BAD_PARAM and OBJECT_NOT_EXIST map to the same ResolveException with the cause
                // attached. Any other CORBA exception escapes unwrapped.
                throw new ResolveException("Unable to contact name service when trying to resolve "+name, e);
            } catch(CORBA.OBJECT_NOT_EXIST e) {
                throw new ResolveException("Unable to contact name service when trying to resolve "+name, e);
            }
        }
    }
}
