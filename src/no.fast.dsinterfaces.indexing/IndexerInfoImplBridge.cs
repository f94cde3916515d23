/*
 * Server-side adapter that answers indexer_info requests from an IIndexerInfo implementation. The
 * four query methods return the implementation's result unchanged for the skeleton to write into
 * the reply. The two report methods first wrap the incoming CORBA callback reference in an
 * IndexerInfoCallbackStubBridge, so the implementation works with IIndexerInfoCallback and its
 * reports travel back through that bridge. In every method an InternalError becomes the IDL
 * internal_error, which the skeleton sends as an exception reply, and a middleware SystemException
 * is rethrown.
 */
namespace no.fast.dsinterfaces.indexing
{
   internal class IndexerInfoImplBridge : interfaces.indexing.indexer_infoPOA
   {
      private IIndexerInfo impl;
	    
      public IndexerInfoImplBridge( IIndexerInfo impl )
      {
         this.impl = impl;
      }
      
      
      public override int GetApiqueueSize()
      {
         try 
         {
            try 
            {
               // The result is returned as is; the skeleton writes it with WriteLong.
               return impl.GetApiqueueSize();
            } 
            catch ( no.fast.dsinterfaces.indexing.InternalError ex )
            {
               throw new interfaces.indexing.internal_error( ex.GetWhat() );
            }
            

         } 
         catch ( no.fast.middleware.SystemException ex ) 
         {
            throw ex;
         }         
  
      }
	      
      public override int GetTotalNumDocs()
      {
         try 
         {
            try 
            {
               return impl.GetTotalNumDocs();
            } 
            catch ( no.fast.dsinterfaces.indexing.InternalError ex )
            {
               throw new interfaces.indexing.internal_error( ex.GetWhat() );
            }
            

         } 
         catch ( no.fast.middleware.SystemException ex ) 
         {
            throw ex;
         }         
  
      }
	      
      public override int GetNumDocsInCollection(string collection)
      {
         try 
         {
            try 
            {
               return impl.GetNumDocsInCollection(collection);
            } 
            catch ( no.fast.dsinterfaces.indexing.InternalError ex )
            {
               throw new interfaces.indexing.internal_error( ex.GetWhat() );
            }
            

         } 
         catch ( no.fast.middleware.SystemException ex ) 
         {
            throw ex;
         }         
  
      }
	      
      public override string[] GetCollectionNames()
      {
         try 
         {
            try 
            {
               // The array is returned unchanged; the skeleton writes it through the
               // collection_list helper.
               return impl.GetCollectionNames();
            } 
            catch ( no.fast.dsinterfaces.indexing.InternalError ex )
            {
               throw new interfaces.indexing.internal_error( ex.GetWhat() );
            }
            

         } 
         catch ( no.fast.middleware.SystemException ex ) 
         {
            throw ex;
         }         
  
      }
	      
      public override void  ReportContents(interfaces.indexing.indexer_info_callback callback, int batch_size)
      {
         try 
         {
         	// A fresh stub bridge wraps the callback reference on every request and is not kept by
         	// this class. The reference is not checked for null; a null one shows up later as
         	// IsAvailable returning false on the bridge.
         	IIndexerInfoCallback newCallback = new IndexerInfoCallbackStubBridge(callback);
            try 
            {
               // batch_size is passed on without checks, so zero or negative sizes reach the
               // implementation as they are.
               impl.ReportContents(newCallback, batch_size);
            } 
            catch ( no.fast.dsinterfaces.indexing.InternalError ex )
            {
               throw new interfaces.indexing.internal_error( ex.GetWhat() );
            }
            

         } 
         catch ( no.fast.middleware.SystemException ex ) 
         {
            throw ex;
         }         
  
      }
	      
      public override void  ReportCollectionContents(interfaces.indexing.indexer_info_callback callback, int batch_size, string collection)
      {
         try 
         {
         	// Same wrapping as ReportContents; the collection name goes last, matching the IDL
         	// parameter order.
         	IIndexerInfoCallback newCallback = new IndexerInfoCallbackStubBridge(callback);
            try 
            {
               impl.ReportCollectionContents(newCallback, batch_size, collection);
            } 
            catch ( no.fast.dsinterfaces.indexing.InternalError ex )
            {
               throw new interfaces.indexing.internal_error( ex.GetWhat() );
            }
            

         } 
         catch ( no.fast.middleware.SystemException ex ) 
         {
            throw ex;
         }         
  
      }
   }
}
