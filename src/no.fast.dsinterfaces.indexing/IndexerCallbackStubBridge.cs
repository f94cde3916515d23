/*
 * Client-side adapter that sends documents to a remote indexer_callback through IIndexerCallback.
 * ReturnDocument packs the document into bytes with the shared Packer and forwards them to the
 * stub. It maps internal_error to InternalError, and CORBA system exceptions to a middleware
 * SystemException with an empty message. IsAvailable reports reachability and never throws: a null
 * or non-CORBA stub, a NonExistent_ answer of true, or any exception gives false.
 */
namespace no.fast.dsinterfaces.indexing
{
   public class IndexerCallbackStubBridge : IIndexerCallback
   {
      private interfaces.indexing.indexer_callback stub;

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


      public IndexerCallbackStubBridge( interfaces.indexing.indexer_callback stub )
      {
         this.stub = stub;
      }
      
      public interfaces.indexing.indexer_callback GetCorbaStub()
      {
         return stub;
      }
      
      
      public void ReturnDocument( no.fast.messages.documentmessages.IRtsDocument Doc)
      {
         try 
         {
            stub.ReturnDocument(no.fast.messages.documentmessages.Packer.Instance.Pack(Doc) );
                     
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
