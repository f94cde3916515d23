/*
 * Ties an AbstractIndexerCallbackServant to the CORBA layer. The constructor wraps the servant in
 * an IndexerCallbackImplBridge, and GetPOAServant returns that bridge as the POA servant. Create
 * builds a handle with the fixed interface name and version 1.1, then registers the handle with
 * the servant. The bridge therefore exists before the servant learns its handle.
 */
namespace no.fast.dsinterfaces.indexing
{
   public class IndexerCallbackServantHandle : no.fast.middleware.AbstractServantHandle
   {
	  const string versionNumber = "1.1";
	  const string interfaceName = "indexer_callback";
      private IndexerCallbackImplBridge bridge;
      private AbstractIndexerCallbackServant servant;
      
      public IndexerCallbackServantHandle(string type, string version, AbstractIndexerCallbackServant servant) 
        : base(type, version)
      {
         this.servant = servant;
         this.bridge = new IndexerCallbackImplBridge(this.servant);
      }
      
      public override PortableServer.Servant GetPOAServant()
      {
         return this.bridge;
      }
      
      public AbstractIndexerCallbackServant GetIndexerCallback()
      {
         return this.servant;
      }

      public static IndexerCallbackServantHandle Create(AbstractIndexerCallbackServant servant)
      {
         // Create always uses the fixed name and version, while the public constructor accepts any
         // type and version strings.
         var result = new IndexerCallbackServantHandle(interfaceName, versionNumber, servant);
         servant.SetServantHandle(result);
         return result;
      }


   }
}
