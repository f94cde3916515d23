using System;
using CORBA;

using interfaces.indexing;
using no.fast.dsinterfaces.indexing;
using IIndexerCallback = no.fast.dsinterfaces.indexing.IIndexerCallback;

using no.fast.messages.documentmessages;
using Packer = no.fast.messages.documentmessages.Packer;

namespace no.fast.dsinterfaces.indexing {

  /// <summary>
  /// WRITE INTERFACE
  /// </summary>
  
  internal class SessionImplBridge : interfaces.indexing.sessionPOA {
    /// <summary>
    /// Target of the incoming write-interface session calls; it is set once and never replaced.
    /// </summary>
    private ISession impl;

    public SessionImplBridge(ISession impl) {
      this.impl=impl;
    }

    /// <summary>
    /// The id getters declare no domain errors, so only middleware SystemException is handled.
    /// </summary>
    public override int GetClientId() {
      try {
	return impl.GetClientId();

      }
      // Due to superflous exception passing above,
      // we have to make sure that we don't take care of system exceptions
      // down in the implementation layer.
      catch(no.fast.middleware.SystemException e) {
	throw e;
      }

    }

    public override long GetCurrentUid() {
      try {
	return impl.GetCurrentUid();

      }
      // Due to superflous exception passing above,
      // we have to make sure that we don't take care of system exceptions
      // down in the implementation layer.
      catch(no.fast.middleware.SystemException e) {
	throw e;
      }

    }

    public override void UpdateDocuments(long uid, byte[] docs) {
      try {

	try {
	  // Unpacking sits inside the inner try. A BatchFormatError raised while decoding is therefore
	  // reported as batch_format_error, just like one from the implementation.
	  impl.UpdateDocuments(uid, Packer.Instance.UnpackRtsDocumentBatch(docs));
	}
	catch(BatchFormatError e) {
	  throw new interfaces.indexing.batch_format_error(e.GetWhat());
	}
	catch(InternalError e) {
	  throw new interfaces.indexing.internal_error(e.GetWhat());
	}
	catch(QueueFullError e) {
	  // Keeping queue_full_error separate lets a remote client tell a full queue apart from an
	  // internal failure.
	  throw new interfaces.indexing.queue_full_error(e.GetWhat());
	}
   
      }
      // Due to superflous exception passing above,
      // we have to make sure that we don't take care of system exceptions
      // down in the implementation layer.
      catch(no.fast.middleware.SystemException e) {
	throw e;
      }

    }

    public override void RemoveDocuments(long uid, byte[] doc_ids) {
      try {

	try {
	  impl.RemoveDocuments(uid, Packer.Instance.UnpackInternalDocumentIdBatch(doc_ids));
	}
	catch(BatchFormatError e) {
	  throw new interfaces.indexing.batch_format_error(e.GetWhat());
	}
	catch(InternalError e) {
	  throw new interfaces.indexing.internal_error(e.GetWhat());
	}
	catch(QueueFullError e) {
	  throw new interfaces.indexing.queue_full_error(e.GetWhat());
	}
   
      }
      // Due to superflous exception passing above,
      // we have to make sure that we don't take care of system exceptions
      // down in the implementation layer.
      catch(no.fast.middleware.SystemException e) {
	throw e;
      }

    }

    public override void GetDocument(byte[] doc_id, interfaces.indexing.indexer_callback callback) {
      try {
	// The remote callback is wrapped so that the implementation sees only IIndexerCallback. The
	// wrapper is created even if unpacking the id then fails.
	IIndexerCallback callbackobj = new IndexerCallbackStubBridge(callback);

	try {
	  // Only internal_error and queue_full_error are mapped here; a BatchFormatError is not
	  // translated for GetDocument.
	  impl.GetDocument(Packer.Instance.UnpackInternalId(doc_id), callbackobj);
	}
	catch(InternalError e) {
	  throw new interfaces.indexing.internal_error(e.GetWhat());
	}
	catch(QueueFullError e) {
	  throw new interfaces.indexing.queue_full_error(e.GetWhat());
	}
   
      }
      // Due to superflous exception passing above,
      // we have to make sure that we don't take care of system exceptions
      // down in the implementation layer.
      catch(no.fast.middleware.SystemException e) {
	throw e;
      }

    }

    public override void RemoveCollection(long uid, string collection) {
      try {

	try {
	  // RemoveCollection translates an unknown collection and a full queue only; an InternalError
	  // passes through untranslated.
	  impl.RemoveCollection(uid, collection);
	}
	catch(UnknownCollectionError e) {
	  throw new interfaces.indexing.unknown_collection_error(e.GetWhat());
	}
	catch(QueueFullError e) {
	  throw new interfaces.indexing.queue_full_error(e.GetWhat());
	}
   
      }
      // Due to superflous exception passing above,
      // we have to make sure that we don't take care of system exceptions
      // down in the implementation layer.
      catch(no.fast.middleware.SystemException e) {
	throw e;
      }

    }

    public override void PartialUpdate(long uid, byte[] updates) {
      try {

	try {
	  impl.PartialUpdate(uid, Packer.Instance.UnpackInternalPartialUpdateBatch(updates));
	}
	catch(BatchFormatError e) {
	  throw new interfaces.indexing.batch_format_error(e.GetWhat());
	}
	catch(InternalError e) {
	  throw new interfaces.indexing.internal_error(e.GetWhat());
	}
	catch(QueueFullError e) {
	  throw new interfaces.indexing.queue_full_error(e.GetWhat());
	}
   
      }
      // Due to superflous exception passing above,
      // we have to make sure that we don't take care of system exceptions
      // down in the implementation layer.
      catch(no.fast.middleware.SystemException e) {
	throw e;
      }

    }

  }
}
