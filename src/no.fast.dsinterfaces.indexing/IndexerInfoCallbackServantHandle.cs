/*
 * Ties an AbstractIndexerInfoCallbackServant to the CORBA layer. Construction wraps the servant in
 * an IndexerInfoCallbackImplBridge, which GetPOAServant returns as the POA servant, while
 * GetIndexerInfoCallback returns the servant itself. Create uses the fixed interface name and
 * version 1.1 and then hands the new handle back to the servant through SetServantHandle.
 */
namespace no.fast.dsinterfaces.indexing
{
   public class IndexerInfoCallbackServantHandle : no.fast.middleware.AbstractServantHandle
   {
	  const string versionNumber = "1.1";
	  const string interfaceName = "indexer_info_callback";
      private IndexerInfoCallbackImplBridge bridge;
      private AbstractIndexerInfoCallbackServant servant;
      
      public IndexerInfoCallbackServantHandle(string type, string version, AbstractIndexerInfoCallbackServant servant) 
        : base(type, version)
      {
         this.servant = servant;
         this.bridge = new IndexerInfoCallbackImplBridge(this.servant);
      }
      
      public override PortableServer.Servant GetPOAServant()
      {
         return this.bridge;
      }
      
      public AbstractIndexerInfoCallbackServant GetIndexerInfoCallback()
      {
         return this.servant;
      }

      public static IndexerInfoCallbackServantHandle Create(AbstractIndexerInfoCallbackServant servant)
      {
         var result = new IndexerInfoCallbackServantHandle(interfaceName, versionNumber, servant);
         servant.SetServantHandle(result);
         return result;
      }


   }
}
