/*
 * Client-side adapter for a remote indexer_info_callback, exposed as IIndexerInfoCallback. Both
 * batch methods pack the batch object into bytes with the shared Packer and forward it with the
 * batch number; ReportFinished forwards its two counts. Every method maps internal_error to
 * InternalError, and CORBA system exceptions to a middleware SystemException.
 * IndexerInfoImplBridge wraps incoming callback references in this class, so the reports an
 * implementation makes travel back over the wire through it.
 */
namespace no.fast.dsinterfaces.indexing
{
   public class IndexerInfoCallbackStubBridge : IIndexerInfoCallback
   {
      private interfaces.indexing.indexer_info_callback stub;

       /// <summary>
       /// Gives true only when the stub is a CORBA object that answers NonExistent_ with false; a
       /// null stub or any exception gives false.
       /// </summary>
       public bool IsAvailable()
       {
           try
           {
               if (GetCorbaStub() is CORBA.ObjectOperations objectOperations && !objectOperations.NonExistent_())
                   return true;
           }
           catch (System.Exception) { }
           return false;
       }


      public IndexerInfoCallbackStubBridge( interfaces.indexing.indexer_info_callback stub )
      {
         this.stub = stub;
      }
      
      public interfaces.indexing.indexer_info_callback GetCorbaStub()
      {
         return stub;
      }
      
      
      public void ReportContents( no.fast.messages.documentmessages.IInternalDocumentIdBatch Batch, int BatchNum)
      {
         try 
         {
            // Pack runs inside the try, so an exception it throws is translated only if it is one
            // of the two caught types; otherwise it passes out unchanged.
            stub.ReportContents(no.fast.messages.documentmessages.Packer.Instance.Pack(Batch), BatchNum );
                     
         } 
         catch( interfaces.indexing.internal_error ex ) 
         {
            throw new InternalError( ex.What );    
         }
         catch( CORBA.SystemException ex ) 
         {
            throw new no.fast.middleware.SystemException( string.Empty,(System.Exception)ex  );    
         }         
                 
      }
	      
      public void ReportCollectionContents( string Collection, no.fast.messages.documentmessages.IInternalDocumentIdBatch Batch, int BatchNum)
      {
         try 
         {
            // The collection name goes first, ahead of the packed batch and the batch number,
            // matching the skeleton's read order.
            stub.ReportCollectionContents(Collection, no.fast.messages.documentmessages.Packer.Instance.Pack(Batch), BatchNum );
                     
         } 
         catch( interfaces.indexing.internal_error ex ) 
         {
            throw new InternalError( ex.What );    
         }
         catch( CORBA.SystemException ex ) 
         {
            throw new no.fast.middleware.SystemException( string.Empty,(System.Exception)ex  );    
         }         
                 
      }
	      
      public void ReportFinished( int NumBathces, int NumDocs)
      {
         try 
         {
            // The counts go out unchanged and in the same order, batches first.
            stub.ReportFinished(NumBathces, NumDocs );
                     
         } 
         catch( interfaces.indexing.internal_error ex ) 
         {
            throw new InternalError( ex.What );    
         }
         catch( CORBA.SystemException ex ) 
         {
            throw new no.fast.middleware.SystemException( string.Empty,(System.Exception)ex  );    
         }         
                 
      }


   }
}
