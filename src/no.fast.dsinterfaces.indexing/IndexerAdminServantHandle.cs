/*
 * Pairs a local indexer admin servant with the IndexerAdminImplBridge that the POA dispatches to;
 * the bridge is created once in the constructor and returned by GetPOAServant. Create also
 * registers the handle on the servant, so the servant's GetServantHandle works afterwards, which
 * the bare constructor does not do.
 */
namespace no.fast.dsinterfaces.indexing {

public class IndexerAdminServantHandle

  : no.fast.middleware.AbstractServantHandle {

  
  
  static string versionNumber = "1.1";

  static string interfaceName = "indexer_admin";

  

  public IndexerAdminServantHandle(string type, string version, AbstractIndexerAdminServant servant)

    : base(type, version) {

	this.servant = servant;

	bridge = new IndexerAdminImplBridge(this.servant);
  }

  

  public override PortableServer.Servant GetPOAServant() {

    return bridge;

  }

 

  public AbstractIndexerAdminServant GetIndexerAdmin() {

    return servant;

  }



  // returns ServantHandle

  public static IndexerAdminServantHandle Create(AbstractIndexerAdminServant servant) {

    IndexerAdminServantHandle handle = new IndexerAdminServantHandle(interfaceName, versionNumber, servant);

    servant.SetServantHandle(handle);

    return handle;

  }



  private AbstractIndexerAdminServant servant;

  private IndexerAdminImplBridge bridge;

}
}
