using no.fast.middleware;
namespace no.fast.dsinterfaces.anchortext {
    ///<summary>ServantHandle for special servant type.
    ///<c>Create</c> is implemented here</summary>
    public class ServerServantHandle : AbstractServantHandle {
        ///<summary>The implementation that is hooked up to the 
        ///POA servant (we should not bind directly to IDL servants,
        ///so by using the bridge instead we are shielded from changes 
        ///in the IDL file)</summary>
        private ServerImplBridge bridge;
        ///<summary>The real server implementation.</summary>
        private AbstractServerServant servant;
        ///<summary>Create a new servant handle.
        ///This constructor is mainly for internal use.
        ///@param type The servant type, which is interfaceName
        ///@param version The servant version, which is versionNumber
        ///@param servant The actual implementation of this server servant</summary>
        public ServerServantHandle(string type,string version,AbstractServerServant servant) : base(type, version) {
            this.servant=servant;
            // The bridge is built once here and wraps the servant. GetPOAServant always returns
            // this same instance.
            this.bridge=new ServerImplBridge(this.servant);
        }
        ///<summary>See <c>AbstractServantHandle.GetPOAServant</c>.</summary>
        public override PortableServer.Servant GetPOAServant() {
            // The POA is given the bridge, not the servant, so the servant never derives from the
            // IDL skeleton class.
            return bridge;
        }
        ///<summary>Get the actual server implementaion (servant) held by this handle.
        ///This method implements the method defined in the IServerServantHandle
        ///interface.
        ///@return the server implementation that this handle loads.</summary>
        public AbstractServerServant GetServer() {
            return servant;
        }
///<summary>Create a new servant handle.
///Use this constructor to instantiate a servant handle.
///The handle will handle all initialization code for the servant when
///clients connect to the server.
///@param servant The actual implementation of this server servant</summary>
public static ServerServantHandle Create(AbstractServerServant servant) {
    // The handle is fully constructed before the servant sees it. The static fields below are
    // initialized before Create first runs, even though they are declared later.
    ServerServantHandle h = new ServerServantHandle(interfaceName,versionNumber,servant);
    // After this call the servant holds its handle, so one servant passed to Create twice ends up
    // holding only the second handle.
    servant.SetServantHandle(h);
    return h;
}
/// <summary>
/// These are passed as type and version to the base handle. ServerFactory resolves with the same
/// "server"/"1.1" pair, so change both together.
/// </summary>
private static string versionNumber="1.1";
private static string interfaceName="server";
    }
}
