using no.fast.middleware;
namespace no.fast.dsinterfaces.configservice {
    ///<summary>ServantHandle for special servant type.
    ///<c>Create</c> is implemented here</summary>
    public class ConfigCallbackServantHandle : AbstractServantHandle {
        ///<summary>The implementation that is hooked up to the 
        ///POA servant (we should not bind directly to IDL servants,
        ///so by using the bridge instead we are shielded from changes 
        ///in the IDL file)</summary>
        private ConfigCallbackImplBridge bridge;
        ///<summary>The real config_callback implementation.</summary>
        private AbstractConfigCallbackServant servant;
        ///<summary>Create a new servant handle.
        ///This constructor is mainly for internal use.
        ///@param type The servant type, which is interfaceName
        ///@param version The servant version, which is versionNumber
        ///@param servant The actual implementation of this config_callback servant</summary>
        public ConfigCallbackServantHandle(string type,string version,AbstractConfigCallbackServant servant) : base(type, version) {
            this.servant=servant;
            // The bridge is created once, around the servant stored above, and is reused by every
            // GetPOAServant call.
            this.bridge=new ConfigCallbackImplBridge(this.servant);
        }
        ///<summary>See <c>AbstractServantHandle.GetPOAServant</c>.</summary>
        public override PortableServer.Servant GetPOAServant() {
            // The POA receives the bridge, so the servant class stays independent of the generated
            // skeleton.
            return bridge;
        }
        ///<summary>Get the actual config_callback implementaion (servant) held by this handle.
        ///This method implements the method defined in the IConfigCallbackServantHandle
        ///interface.
        ///@return the config_callback implementation that this handle loads.</summary>
        public AbstractConfigCallbackServant GetConfigCallback() {
            return servant;
        }
///<summary>Create a new servant handle.
///Use this constructor to instantiate a servant handle.
///The handle will handle all initialization code for the servant when
///clients connect to the server.
///@param servant The actual implementation of this config_callback servant</summary>
public static ConfigCallbackServantHandle Create(AbstractConfigCallbackServant servant) {
    // The handle is complete before the servant is told about it. The static fields declared below
    // are already initialized when Create runs.
    ConfigCallbackServantHandle h = new ConfigCallbackServantHandle(interfaceName,versionNumber,servant);
    // The servant keeps a back-reference to this handle. Calling Create again with the same
    // servant replaces that reference.
    servant.SetServantHandle(h);
    return h;
}
/// <summary>
/// This is the type/version pair given to the base handle. It must stay equal to
/// ConfigCallbackFactory's values, which clients use to resolve this interface.
/// </summary>
private static string versionNumber="1.1";
private static string interfaceName="config_callback";
    }
}
