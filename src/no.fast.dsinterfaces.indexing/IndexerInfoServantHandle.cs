/*
 * Ties an AbstractIndexerInfoServant to the CORBA layer. The constructor builds an
 * IndexerInfoImplBridge around the servant, and GetPOAServant returns that bridge as the POA
 * servant. Create fixes the interface name and version 1.1 and registers the new handle with the
 * servant before returning it.
 */
namespace no.fast.dsinterfaces.indexing
{
   public class IndexerInfoServantHandle : no.fast.middleware.AbstractServantHandle
   {
	  const string versionNumber = "1.1";
	  const string interfaceName = "indexer_info";
      private IndexerInfoImplBridge bridge;
      private AbstractIndexerInfoServant servant;
      
      public IndexerInfoServantHandle(string type, string version, AbstractIndexerInfoServant servant) 
        : base(type, version)
      {
         this.servant = servant;
         this.bridge = new IndexerInfoImplBridge(this.servant);
      }
      
      public override PortableServer.Servant GetPOAServant()
      {
         return this.bridge;
      }
      
      public AbstractIndexerInfoServant GetIndexerInfo()
      {
         return this.servant;
      }

      public static IndexerInfoServantHandle Create(AbstractIndexerInfoServant servant)
      {
         var result = new IndexerInfoServantHandle(interfaceName, versionNumber, servant);
         servant.SetServantHandle(result);
         return result;
      }


   }
}
