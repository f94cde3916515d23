/*
 * Server-side adapter that routes indexer_info_callback requests to an IIndexerInfoCallback
 * implementation. The two batch operations unpack the raw id batch bytes into a batch object
 * through the shared Packer before the call; ReportFinished passes its two ints straight through.
 * In every method an InternalError from the implementation becomes the IDL internal_error, which
 * the skeleton writes as an exception reply. A middleware SystemException is rethrown.
 */
namespace no.fast.dsinterfaces.indexing
{
   internal class IndexerInfoCallbackImplBridge : interfaces.indexing.indexer_info_callbackPOA
   {
      private IIndexerInfoCallback impl;
	    
      public IndexerInfoCallbackImplBridge( IIndexerInfoCallback impl )
      {
         this.impl = impl;
      }
      
      
      public override void  ReportContents(byte[] batch, int batch_num)
      {
         try 
         {
            try 
            {
               // Unpacking happens inside the inner try, so an InternalError raised while
               // unpacking would be translated the same way as one from the implementation.
               impl.ReportContents(no.fast.messages.documentmessages.Packer.Instance.UnpackInternalDocumentIdBatch(batch), batch_num);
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
	      
      public override void  ReportCollectionContents(string collection, byte[] batch, int batch_num)
      {
         try 
         {
            try 
            {
               // The collection name is passed on untouched; only the batch is unpacked.
               impl.ReportCollectionContents(collection, no.fast.messages.documentmessages.Packer.Instance.UnpackInternalDocumentIdBatch(batch), batch_num);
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
	      
      public override void  ReportFinished(int num_batches, int num_docs)
      {
         try 
         {
            try 
            {
               // No conversion is needed here; both counts reach the implementation as received.
               impl.ReportFinished(num_batches, num_docs);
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
