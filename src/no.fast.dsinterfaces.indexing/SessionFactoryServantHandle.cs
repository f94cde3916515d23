using no.fast.middleware;
using PortableServer;

namespace no.fast.dsinterfaces.indexing {

  /// <summary>
  /// The session factory is part of the low-level indexing control session interface.
  /// It enables creation of control session objects and process activity management.
  /// </summary>

  public class SessionFactoryServantHandle : AbstractServantHandle {
    private SessionFactoryImplBridge bridge;
    private AbstractSessionFactoryServant servant;
    private static string versionNumber="1.1";
    private static string interfaceName = "session_factory";

    /// <summary>
    /// The bridge is built once per handle, so GetPOAServant always returns the same instance for
    /// the POA.
    /// </summary>
    public SessionFactoryServantHandle(string type, string version, AbstractSessionFactoryServant servant) 
      : base(type, version) {
      this.servant=servant;
      this.bridge = new SessionFactoryImplBridge(this.servant);
    }

    override public Servant GetPOAServant() {
      return bridge;
    }
    

    public AbstractSessionFactoryServant GetSessionFactory() {
      return servant;
    }

    /// <summary>
    /// Create also stores the handle on the servant. A handle built with the constructor alone
    /// leaves the servant without one.
    /// </summary>
    public static SessionFactoryServantHandle Create(AbstractSessionFactoryServant servant) {
      SessionFactoryServantHandle handle;
      // "session_factory" and "1.1" match the repository id in session_factoryPOA.
      handle = new SessionFactoryServantHandle(interfaceName, versionNumber, servant);
      servant.SetServantHandle(handle);
      return handle;
    }
  }
}
