/*
 * Adapts a remote CORBA session to ISession. Before each call, typed batches and document ids are
 * packed into byte arrays with Packer. Remote batch_format_error, internal_error, queue_full_error
 * and unknown_collection_error become the local error types with the same What text, and CORBA
 * system exceptions are wrapped in the middleware SystemException. GetDocument first needs a CORBA
 * reference for its callback, so the indexer has somewhere to deliver the document.
 */
using System;

using no.fast.dsinterfaces.indexing;
using interfaces.indexing;
using IIndexerCallback = no.fast.dsinterfaces.indexing.IIndexerCallback;

using no.fast.messages.documentmessages;
using Packer = no.fast.messages.documentmessages.Packer;

namespace no.fast.dsinterfaces.indexing {

  /// <summary>
  /// WRITE INTERFACE
  /// </summary>
  
  public class SessionStubBridge : no.fast.dsinterfaces.indexing.ISession {
    private interfaces.indexing.session stub;

    /// <summary>
    /// True only when the remote session reports that it exists. Any exception is swallowed and
    /// gives false.
    /// </summary>
    public bool IsAvailable() {
      bool result= false;
      try {
	if(!GetCorbaStub().NonExistent_()) result=true;
      } catch(Exception) {
      } 
      return result;
    }


    public SessionStubBridge(interfaces.indexing.session stub) {
      this.stub=stub;
    }
    
    public interfaces.indexing.session GetCorbaStub() {
      return stub;
    }
    
    /// <summary>
    /// The attribute getters translate only CORBA system exceptions, because no other remote error
    /// is caught for them.
    /// </summary>
    public int GetClientId() {
      try {
	return stub.GetClientId();

      } catch(CORBA.SystemException e) {
	throw new no.fast.middleware.SystemException("", e);
      } 

    }

    
    public long GetCurrentUid() {
      try {
	return stub.GetCurrentUid();

      } catch(CORBA.SystemException e) {
	throw new no.fast.middleware.SystemException("", e);
      } 

    }

    
    public void UpdateDocuments(long Uid, no.fast.messages.documentmessages.IRtsDocumentBatch Docs) {
      try {
	// The batch is packed into bytes on this side, and SessionImplBridge unpacks the same bytes on
	// the server side.
	stub.UpdateDocuments(Uid, Packer.Instance.Pack(Docs));
      } catch(interfaces.indexing.batch_format_error e) {
	throw new BatchFormatError(e.What);
      } catch(interfaces.indexing.internal_error e) {
	throw new InternalError(e.What);
      } catch(interfaces.indexing.queue_full_error e) {
	throw new QueueFullError(e.What);
      } catch(CORBA.SystemException e) {
	throw new no.fast.middleware.SystemException("", e);
      } 

    }

    
    public void RemoveDocuments(long Uid, no.fast.messages.documentmessages.IInternalDocumentIdBatch DocIds) {
      try {
	stub.RemoveDocuments(Uid, Packer.Instance.Pack(DocIds));
      } catch(interfaces.indexing.batch_format_error e) {
	throw new BatchFormatError(e.What);
      } catch(interfaces.indexing.internal_error e) {
	throw new InternalError(e.What);
      } catch(interfaces.indexing.queue_full_error e) {
	throw new QueueFullError(e.What);
      } catch(CORBA.SystemException e) {
	throw new no.fast.middleware.SystemException("", e);
      } 

    }

    
    public void GetDocument(no.fast.messages.documentmessages.IInternalId DocId, IIndexerCallback Callback) {

      interfaces.indexing.indexer_callback callback;
      // A callback that already wraps a remote stub is passed through as that stub.
      if( Callback is IndexerCallbackStubBridge ) {
	IndexerCallbackStubBridge obj = 
	  (IndexerCallbackStubBridge)Callback;
	
	callback = obj.GetCorbaStub();
      }
      else {
	try {
	  // Otherwise the callback must be a local AbstractIndexerCallbackServant, and any other type
	  // fails this cast uncaught. Its handle is turned into a reference through the name service
	  // and then narrowed.
	  no.fast.middleware. AbstractServantHandle handle = 
	    ((AbstractIndexerCallbackServant)Callback).GetServantHandle();
	  
	  CORBA.Object obj = 
	    no.fast.middleware.Middleware.GetNameService().GetObject(handle);
	  
	  callback = interfaces.indexing.indexer_callbackHelper.Narrow(obj);
	  
	}
	catch(no.fast.middleware.NoServantHandleException e) {
	  throw new no.fast.middleware.MiddlewareException("No servant handle exception", e);
	}
	catch(no.fast.middleware.ServantNotActiveException e) {
	  throw new no.fast.middleware.SystemException("Servant not active", e);
	}
      }



      // The document id is packed and sent together with the resolved callback reference. No
      // request is sent if resolving the callback failed.
      try {
	stub.GetDocument(Packer.Instance.Pack(DocId), callback);
      } catch(interfaces.indexing.internal_error e) {
	throw new InternalError(e.What);
      } catch(interfaces.indexing.queue_full_error e) {
	throw new QueueFullError(e.What);
      } catch(CORBA.SystemException e) {
	throw new no.fast.middleware.SystemException("", e);
      } 

    }

    
    public void RemoveCollection(long Uid, string Collection) {
      try {
	// The collection name is sent unchanged, because only batches and ids need packing.
	stub.RemoveCollection(Uid, Collection);
      } catch(interfaces.indexing.unknown_collection_error e) {
	throw new UnknownCollectionError(e.What);
      } catch(interfaces.indexing.queue_full_error e) {
	throw new QueueFullError(e.What);
      } catch(CORBA.SystemException e) {
	throw new no.fast.middleware.SystemException("", e);
      } 

    }

    
    public void PartialUpdate(long Uid, no.fast.messages.documentmessages.IInternalPartialUpdateBatch Updates) {
      try {
	stub.PartialUpdate(Uid, Packer.Instance.Pack(Updates));
      } catch(interfaces.indexing.batch_format_error e) {
	throw new BatchFormatError(e.What);
      } catch(interfaces.indexing.internal_error e) {
	throw new InternalError(e.What);
      } catch(interfaces.indexing.queue_full_error e) {
	throw new QueueFullError(e.What);
      } catch(CORBA.SystemException e) {
	throw new no.fast.middleware.SystemException("", e);
      } 

    }

  }
}
