/*
 * Ties a session servant to the POA servant that serves it. The constructor wraps the servant in a
 * SessionImplBridge, which GetPOAServant returns. Create also registers the handle back on the
 * servant, so the servant's GetServantHandle stops throwing.
 */
namespace no.fast.dsinterfaces.documentprocessing {
using no.fast.middleware;
public class SessionServantHandle : no.fast.middleware.AbstractServantHandle {
  
    static string versionNumber = "1.1";
    static string interfaceName = "session";
    
    public SessionServantHandle(string type, string version, AbstractSessionServant servant) 
	: base(type, version){
	this.servant = servant;
	bridge = new SessionImplBridge(this.servant);
    }
    
    public override PortableServer.Servant GetPOAServant() {
	return bridge;
    }

    public AbstractSessionServant GetSession() {
	return servant;
    }
    // returns ServantHandle
    public static SessionServantHandle Create(AbstractSessionServant servant) {
	SessionServantHandle handle = new SessionServantHandle(interfaceName, versionNumber, servant);
	servant.SetServantHandle(handle);
	return handle;
    }

  private AbstractSessionServant servant;
  private SessionImplBridge bridge;
}
}
