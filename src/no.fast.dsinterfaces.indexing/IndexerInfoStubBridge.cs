/*
 * Adapts a CORBA indexer_info stub to the IIndexerInfo interface. Each call goes to the stub and
 * translates failures: a remote internal_error becomes InternalError with the same What text, and
 * any CORBA.SystemException is wrapped in the middleware SystemException, which keeps the CORBA
 * exception as its inner exception. Before the two reporting methods call the stub, they turn the
 * caller's IIndexerInfoCallback into a CORBA indexer_info_callback reference.
 */
using System;


namespace no.fast.dsinterfaces.indexing {

  public class IndexerInfoStubBridge : IIndexerInfo {
    private interfaces.indexing.indexer_info stub;
    
    /// <summary>
    /// Returns true only when the remote object answers that it exists. Any exception, including a
    /// failure to reach it, is swallowed and gives false.
    /// </summary>
    public bool IsAvailable() {
      bool result= false;
      try {
	if(!GetCorbaStub().NonExistent_()) result=true;
      } catch(Exception) {
      } 
      return result;
    }
    
    public IndexerInfoStubBridge(interfaces.indexing.indexer_info stub) {
      this.stub=stub;
    }
    
    public interfaces.indexing.indexer_info GetCorbaStub() {
      return stub;
    }
    
    public int GetApiqueueSize() {
      try {
	return stub.GetApiqueueSize();
      } catch(interfaces.indexing.internal_error e) {
	throw new InternalError(e.What);
      } catch(CORBA.SystemException e) {
	throw new no.fast.middleware.SystemException("", e);
      } 

    }

    
    public int GetTotalNumDocs() {
      try {
	return stub.GetTotalNumDocs();
      } catch(interfaces.indexing.internal_error e) {
	throw new InternalError(e.What);
      } catch(CORBA.SystemException e) {
	throw new no.fast.middleware.SystemException("", e);
      } 

    }

    
    public int GetNumDocsInCollection(string Collection) {
      try {
	return stub.GetNumDocsInCollection(Collection);
      } catch(interfaces.indexing.internal_error e) {
	throw new InternalError(e.What);
      } catch(CORBA.SystemException e) {
	throw new no.fast.middleware.SystemException("", e);
      } 

    }

    
    public string[] GetCollectionNames() {
      try {
	return stub.GetCollectionNames();
      } catch(interfaces.indexing.internal_error e) {
	throw new InternalError(e.What);
      } catch(CORBA.SystemException e) {
	throw new no.fast.middleware.SystemException("", e);
      } 

    }

    
    public void ReportContents(IIndexerInfoCallback Callback, int BatchSize) {

      interfaces.indexing.indexer_info_callback callback;
      // If the callback already wraps a remote stub, that stub is passed on directly and no name
      // service lookup is needed.
      if( Callback is IndexerInfoCallbackStubBridge ) {
	IndexerInfoCallbackStubBridge obj = 
	  (IndexerInfoCallbackStubBridge)Callback;
	
	callback = obj.GetCorbaStub();
      }
      else {
	try {
	  // Otherwise the callback must be a local AbstractIndexerInfoCallbackServant. Any other
	  // IIndexerInfoCallback fails this cast with InvalidCastException, which is not caught here.
	  // The servant's handle is turned into an object reference through the name service and then
	  // narrowed to the callback type.
	  no.fast.middleware. AbstractServantHandle handle = 
	    ((AbstractIndexerInfoCallbackServant)Callback).GetServantHandle();
	  
	  CORBA.Object obj = 
	    no.fast.middleware.Middleware.GetNameService().GetObject(handle);
	  
	  callback = interfaces.indexing.indexer_info_callbackHelper.Narrow(obj);
	  
	}
	catch(no.fast.middleware.NoServantHandleException e) {
	  // A servant without a handle is reported as a MiddlewareException, while an inactive servant
	  // becomes a SystemException.
	  throw new no.fast.middleware.MiddlewareException("No servant handle exception", e);
	}
	catch(no.fast.middleware.ServantNotActiveException e) {
	  throw new no.fast.middleware.SystemException("Servant not active", e);
	}
      }



      // The remote call is made only after the callback reference has been obtained, so if
      // resolving the callback fails, no request is sent.
      try {
	stub.ReportContents(callback, BatchSize);
      } catch(interfaces.indexing.internal_error e) {
	throw new InternalError(e.What);
      } catch(CORBA.SystemException e) {
	throw new no.fast.middleware.SystemException("", e);
      } 

    }

    
    /// <summary>
    /// Works like ReportContents, except that the collection name is passed as an extra argument to
    /// the remote call.
    /// </summary>
    public void ReportCollectionContents(IIndexerInfoCallback Callback, int BatchSize, string Collection) {

      interfaces.indexing.indexer_info_callback callback;
      if( Callback is IndexerInfoCallbackStubBridge ) {
	IndexerInfoCallbackStubBridge obj = 
	  (IndexerInfoCallbackStubBridge)Callback;
	
	callback = obj.GetCorbaStub();
      }
      else {
	try {
	  no.fast.middleware. AbstractServantHandle handle = 
	    ((AbstractIndexerInfoCallbackServant)Callback).GetServantHandle();
	  
	  CORBA.Object obj = 
	    no.fast.middleware.Middleware.GetNameService().GetObject(handle);
	  
	  callback = interfaces.indexing.indexer_info_callbackHelper.Narrow(obj);
	  
	}
	catch(no.fast.middleware.NoServantHandleException e) {
	  throw new no.fast.middleware.MiddlewareException("No servant handle exception", e);
	}
	catch(no.fast.middleware.ServantNotActiveException e) {
	  throw new no.fast.middleware.SystemException("Servant not active", e);
	}
      }



      try {
	stub.ReportCollectionContents(callback, BatchSize, Collection);
      } catch(interfaces.indexing.internal_error e) {
	throw new InternalError(e.What);
      } catch(CORBA.SystemException e) {
	throw new no.fast.middleware.SystemException("", e);
      } 

    }

  }
}
