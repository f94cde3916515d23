/*
 * Resolves an indexer_info_callback component by name through the middleware name service and
 * returns it wrapped in IndexerInfoCallbackStubBridge. The lookup key joins the given name with
 * the fixed interface name and version 1.1. The resolved reference is narrowed through the helper,
 * and null, whether from a nil reference or a wrong type, becomes a ResolveException. BAD_PARAM
 * and OBJECT_NOT_EXIST are wrapped in a ResolveException with the original as cause.
 */
namespace no.fast.dsinterfaces.indexing
{
   public class IndexerInfoCallbackFactory
   {
      private static string versionNumber = "1.1";
      private static string interfaceName = "indexer_info_callback";

      public static IIndexerInfoCallback CreateIndexerInfoCallback( string name )
      {
         no.fast.middleware.ServantName nameAndVersion = new no.fast.middleware.ServantName(name, interfaceName, versionNumber);

         try 
         {
            interfaces.indexing.indexer_info_callback casted = interfaces.indexing.indexer_info_callbackHelper.Narrow(no.fast.middleware.Middleware.GetNameService().Resolve(nameAndVersion));
            if (casted == null) 
               throw new no.fast.middleware.ResolveException("Can't narrow reference to type indexer_info_callback from component " + name + "(or it was nil)");
            
            return new IndexerInfoCallbackStubBridge(casted);
         } 
         catch (CORBA.BAD_PARAM ex) 
         {
            throw new no.fast.middleware.ResolveException("Unable to contact name service when trying to resolve " + name, ex);
         }
         catch (CORBA.OBJECT_NOT_EXIST ex) 
         {
            throw new no.fast.middleware.ResolveException("Unable to contact name service when trying to resolve " + name, ex);
         }

      }
   }
}
