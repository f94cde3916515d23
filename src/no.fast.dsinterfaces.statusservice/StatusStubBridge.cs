/*
 * Client-side adapter that lets callers use a remote status object through IStatus. Each query
 * sends its arguments to the CORBA stub, first packed to bytes by Packer where they are message
 * objects, and unpacks the byte reply into the matching message type. Remote in_recovery_mode
 * becomes the local InRecoveryMode and CORBA system exceptions become middleware SystemException,
 * mirroring what StatusImplBridge does on the serving side.
 */
using no.fast.middleware;
using no.fast.messages.documentmessages;
using interfaces.statusservice;
using documentprocessing = no.fast.dsinterfaces.documentprocessing;

namespace no.fast.dsinterfaces.statusservice
{

	public class StatusStubBridge:IStatus
	{
		private status stub;

		public bool IsAvailable()
		{
			bool available = false;

			try
			{
				// Only a completed probe saying the object exists yields true; any exception, such
				// as a lost connection, is swallowed and counts as unavailable.
				if (!this.GetCorbaStub().NonExistent_()) available = true;
			}
			catch (System.Exception)
			{
			}
			return available;
		}

		public StatusStubBridge(status stub)
		{
			this.stub = stub;
		}

		public status GetCorbaStub()
		{
			return this.stub;
		}

		public IBatchStatus GetBatchStatus(string BatchId)
		{
			try
			{
				// The status comes back as a byte array that Packer turns into the message object.
				byte[] retVal = stub.GetBatchStatus(BatchId);
				return Packer.Instance.UnpackBatchStatus(retVal);
			}
			catch (interfaces.statusservice.in_recovery_mode e)
			{
				// Rebuilds the local exception from the remote one's What text so callers need not
				// handle CORBA types.
				throw new no.fast.dsinterfaces.statusservice.InRecoveryMode(e.What);
			}
			catch (CORBA.SystemException e)
			{
				// The CORBA exception is kept as the inner cause; the message is left empty.
				throw new no.fast.middleware.SystemException("", e);
			}
        }

        public IBatchInfo GetBatchInfo(string BatchId)
		{
			try
			{
				byte[] retVal = stub.GetBatchInfo(BatchId);
				return Packer.Instance.UnpackBatchInfo(retVal);
			}
			catch (interfaces.statusservice.in_recovery_mode e)
			{
				throw new no.fast.dsinterfaces.statusservice.InRecoveryMode(e.What);
			}
			catch (CORBA.SystemException e)
			{
				throw new no.fast.middleware.SystemException("", e);
			}
        }

        public IDocumentStatus GetDocumentStatus(IDocumentId DocId)
		{
			try
			{
				// The document id is packed before the call and the reply unpacked after it, the
				// reverse of what StatusImplBridge does with the same bytes.
				byte[] retVal = stub.GetDocumentStatus(Packer.Instance.Pack(DocId));
				return Packer.Instance.UnpackDocumentStatus(retVal);
			}
			catch (interfaces.statusservice.in_recovery_mode e)
			{
				throw new no.fast.dsinterfaces.statusservice.InRecoveryMode(e.What);
			}
			catch (CORBA.SystemException e)
			{
				throw new no.fast.middleware.SystemException("", e);
			}
        }

        public IDocumentStatusBatch GetDocumentStatusBatch(IDocumentIdBatch DocIds)
		{
			try
			{
				byte[] retVal = stub.GetDocumentStatusBatch(Packer.Instance.Pack(DocIds));
				return Packer.Instance.UnpackDocumentStatusBatch(retVal);
			}
			catch (interfaces.statusservice.in_recovery_mode e)
			{
				throw new no.fast.dsinterfaces.statusservice.InRecoveryMode(e.What);
			}
			catch (CORBA.SystemException e)
			{
				throw new no.fast.middleware.SystemException("", e);
			}
        }

        public IBatchList GetBatchList(IDocumentId DocId)
		{
			try
			{
				byte[] retVal = stub.GetBatchList(Packer.Instance.Pack(DocId));
				return Packer.Instance.UnpackBatchList(retVal);
			}
			catch (interfaces.statusservice.in_recovery_mode e)
			{
				throw new no.fast.dsinterfaces.statusservice.InRecoveryMode(e.What);
			}
			catch (CORBA.SystemException e)
			{
				throw new no.fast.middleware.SystemException("", e);
			}
        }

        public ICollectionInfo GetCollectionInfo(string Collection)
		{
			try
			{
				byte[] retVal = stub.GetCollectionInfo(Collection);
				return Packer.Instance.UnpackCollectionInfo(retVal);
			}
			catch (interfaces.statusservice.in_recovery_mode e)
			{
				throw new no.fast.dsinterfaces.statusservice.InRecoveryMode(e.What);
			}
			catch (CORBA.SystemException e)
			{
				throw new no.fast.middleware.SystemException("", e);
			}
        }

		public void RegisterCallbackListener(documentprocessing.IContentCallback Cb, IContentCallbackOptions CbOpt)
		{
			interfaces.documentprocessing.content_callback corbaCb;

			// A callback that is itself a proxy to a remote object already holds a CORBA
			// reference, which is passed on directly.
			if ( Cb is documentprocessing.ContentCallbackStubBridge )
			{
				documentprocessing.ContentCallbackStubBridge bridgeCb = (documentprocessing.ContentCallbackStubBridge)Cb;
				corbaCb = bridgeCb.GetCorbaStub();
			}
			else
			{
				try
				{
					// Any other callback is cast to the local servant base class, and its servant
					// handle is turned into an object reference by the name service, so the remote
					// status service can call back into this process.
					no.fast.middleware.AbstractServantHandle handle  = ((documentprocessing.AbstractContentCallbackServant)Cb).GetServantHandle();
					CORBA.Object obj = Middleware.GetNameService().GetObject(handle);
					corbaCb  =  interfaces.documentprocessing.content_callbackHelper.Narrow(obj);
				}
				catch (NoServantHandleException e)
				{
					// A servant with no handle, or one not active, fails here before any remote
					// call is made.
					throw new MiddlewareException("No servant handle exception", e);
				}
				catch (ServantNotActiveException e)
				{
					throw new no.fast.middleware.SystemException("Servant not active", e);
				}
			}

			try
			{
				// The options are packed to bytes in the same way as the query arguments.
				stub.RegisterCallbackListener(corbaCb, Packer.Instance.Pack(CbOpt));
			}
			catch (interfaces.statusservice.in_recovery_mode e)
			{
				throw new no.fast.dsinterfaces.statusservice.InRecoveryMode(e.What);
			}
			catch (CORBA.SystemException e)
			{
				throw new no.fast.middleware.SystemException("", e);
			}
        }
	}
}
