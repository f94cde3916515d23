/*
 * Connects a locally implemented session servant to the ORB. The constructor wraps the servant in
 * a SessionImplBridge, and that bridge is what GetPOAServant gives to the POA, while GetSession
 * returns the servant itself.
 */
using no.fast.middleware;
using PortableServer;

namespace no.fast.dsinterfaces.indexing {

  /// <summary>
  /// WRITE INTERFACE
  /// </summary>

  public class SessionServantHandle : AbstractServantHandle {
    private SessionImplBridge bridge;
    private AbstractSessionServant servant;
    private static string versionNumber="1.2";
    private static string interfaceName = "session";

    public SessionServantHandle(string type, string version, AbstractSessionServant servant) 
      : base(type, version) {
      this.servant=servant;
      this.bridge = new SessionImplBridge(this.servant);
    }

    override public Servant GetPOAServant() {
      return bridge;
    }
    

    public AbstractSessionServant GetSession() {
      return servant;
    }

    /// <summary>
    /// Create stores the new handle on the servant before returning it, so the servant's
    /// GetServantHandle can find it later. It uses interface "session" version 1.2, the same values
    /// SessionFactory uses when resolving.
    /// </summary>
    public static SessionServantHandle Create(AbstractSessionServant servant) {
      SessionServantHandle handle;
      handle = new SessionServantHandle(interfaceName, versionNumber, servant);
      servant.SetServantHandle(handle);
      return handle;
    }
  }
}
