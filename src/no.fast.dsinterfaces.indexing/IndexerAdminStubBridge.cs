/*
 * Client-side adapter that lets code use the indexer_admin remote interface through IIndexerAdmin.
 * Each method forwards its argument unchanged to the wrapped CORBA stub and translates two kinds
 * of exception. The IDL internal_error becomes InternalError with the same text, and any CORBA
 * system exception becomes a middleware SystemException with an empty message and the original as
 * inner exception. Other exceptions pass out untranslated. The stub is fixed at construction and
 * no state is kept between calls, so repeated calls send repeated requests.
 */
namespace no.fast.dsinterfaces.indexing
{
   public class IndexerAdminStubBridge : IIndexerAdmin
   {
      /// <summary>
      /// Set once by the constructor and never replaced; every forwarding method calls through it.
      /// </summary>
      private interfaces.indexing.indexer_admin stub;

       /// <summary>
       /// Reports whether the remote object can be reached: true only when the stub is a CORBA
       /// object whose NonExistent_ query answers false. A null stub fails the type test and gives
       /// false. Any exception raised by the query is caught and also gives false, so this method
       /// never throws.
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


      /// <summary>
      /// The stub is stored as given, without a null check. A null stub makes IsAvailable return
      /// false, and makes the forwarding methods fail with NullReferenceException, which neither
      /// catch clause converts.
      /// </summary>
      public IndexerAdminStubBridge( interfaces.indexing.indexer_admin stub )
      {
         this.stub = stub;
      }
      
      /// <summary>
      /// Returns the raw stub; calls made on it directly skip the exception translation done in
      /// this class.
      /// </summary>
      public interfaces.indexing.indexer_admin GetCorbaStub()
      {
         return stub;
      }
      
      
      /// <summary>
      /// This pattern is shared by every method below. The call is forwarded, then internal_error
      /// is mapped to InternalError using its What text, and a CORBA.SystemException is mapped to a
      /// middleware SystemException with an empty message and the original as inner exception.
      /// Seconds goes out as given, with no range check on this side.
      /// </summary>
      public void SetSmallestIndexDelay( int Seconds)
      {
         try 
         {
            stub.SetSmallestIndexDelay(Seconds );
                     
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
      
      /// <summary>
      /// Seconds is forwarded as is; zero or negative values are not rejected here.
      /// </summary>
      public void SetBlacklistInterval( int Seconds)
      {
         try 
         {
            stub.SetBlacklistInterval(Seconds );
                     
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
      
      /// <summary>
      /// Same translation as SetSmallestIndexDelay; the interval is sent unchecked.
      /// </summary>
      public void SetPropertyUpdateInterval( int Seconds)
      {
         try 
         {
            stub.SetPropertyUpdateInterval(Seconds );
                     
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
      
      /// <summary>
      /// The interval in seconds is passed through unchanged.
      /// </summary>
      public void SetDeleteDocsInterval( int Seconds)
      {
         try 
         {
            stub.SetDeleteDocsInterval(Seconds );
                     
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
      
      /// <summary>
      /// Value passes through without checks on this side.
      /// </summary>
      public void SetNextIndexTrigger( int Value)
      {
         try 
         {
            stub.SetNextIndexTrigger(Value );
                     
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
      
      /// <summary>
      /// Value passes through without checks on this side.
      /// </summary>
      public void SetHoursUntilRemove( int Value)
      {
         try 
         {
            stub.SetHoursUntilRemove(Value );
                     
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
      
      /// <summary>
      /// The query string is forwarded as is; a null or empty query is not rejected here.
      /// </summary>
      public void AddPurgeQuery( string Query)
      {
         try 
         {
            stub.AddPurgeQuery(Query );
                     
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
      
      /// <summary>
      /// Takes no arguments. This bridge keeps no suspended flag, so calling Suspend twice sends
      /// two requests.
      /// </summary>
      public void Suspend()
      {
         try 
         {
            stub.Suspend();
                     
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
      
      /// <summary>
      /// Counterpart of Suspend; nothing here enforces that Suspend was called first.
      /// </summary>
      public void Resume()
      {
         try 
         {
            stub.Resume();
                     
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
      
      /// <summary>
      /// A separate remote operation from Suspend, with its own counterpart, ResumeIndexing, below.
      /// </summary>
      public void SuspendIndexing()
      {
         try 
         {
            stub.SuspendIndexing();
                     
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
      
      public void ResumeIndexing()
      {
         try 
         {
            stub.ResumeIndexing();
                     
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
      
      /// <summary>
      /// Likewise paired with ResumeDocapi; the bridge does not track which of these calls is in
      /// effect.
      /// </summary>
      public void SuspendDocapi()
      {
         try 
         {
            stub.SuspendDocapi();
                     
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
      
      public void ResumeDocapi()
      {
         try 
         {
            stub.ResumeDocapi();
                     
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
      
      /// <summary>
      /// Forwards a request with no arguments and no confirmation step on this side; the method
      /// returns as soon as the remote call completes without an exception.
      /// </summary>
      public void ResetIndex()
      {
         try 
         {
            stub.ResetIndex();
                     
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
      
      /// <summary>
      /// Uses the same no-argument forwarding and exception mapping as ResetIndex.
      /// </summary>
      public void ForceCleanup()
      {
         try 
         {
            stub.ForceCleanup();
                     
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
      
      /// <summary>
      /// Uses the same no-argument forwarding and exception mapping as ResetIndex.
      /// </summary>
      public void ReprocessFtStore()
      {
         try 
         {
            stub.ReprocessFtStore();
                     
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
