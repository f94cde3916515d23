namespace no.fast.dsinterfaces.indexing
{
   public class IndexerInfoStubBridge : IIndexerInfo
   {
      private interfaces.indexing.indexer_info stub;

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


      public IndexerInfoStubBridge( interfaces.indexing.indexer_info stub )
      {
         this.stub = stub;
      }
      
      public interfaces.indexing.indexer_info GetCorbaStub()
      {
         return stub;
      }
      
      
      public int GetApiqueueSize()
      {
         try 
         {
            return stub.GetApiqueueSize();
                     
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
	      
      public int GetTotalNumDocs()
      {
         try 
         {
            return stub.GetTotalNumDocs();
                     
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
	      
      public int GetNumDocsInCollection( string collection)
      {
         try 
         {
            return stub.GetNumDocsInCollection(collection );
                     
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
	      
      public string[] GetCollectionNames()
      {
         try 
         {
            return stub.GetCollectionNames();
                     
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
	      
      public void ReportContents( IIndexerInfoCallback Callback, int BatchSize)
      {
         try 
         {
            stub.ReportContents((interfaces.indexing.indexer_info_callback)((ObjectImpl)Callback).GetServant(),BatchSize );
                     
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
	      
      public void ReportCollectionContents( IIndexerInfoCallback Callback, int BatchSize, string Collection)
      {
         try 
         {
            stub.ReportCollectionContents((interfaces.indexing.indexer_info_callback)((ObjectImpl)Callback).GetServant(),BatchSize, Collection );
                     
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
