/*
 * Server-side POA servant that turns byte-level status requests into calls on an IStatus
 * implementation. Byte-array arguments are unpacked by Packer into document ids or callback
 * options, the implementation is called, and its result is packed back into a byte array for the
 * reply. An InRecoveryMode from the implementation is converted to the remote in_recovery_mode
 * with the same What text, which StatusStubBridge turns back into InRecoveryMode on the client.
 */
using System;
using CORBA;
using no.fast.middleware;
using no.fast.messages.documentmessages;
using interfaces.statusservice;


namespace no.fast.dsinterfaces.statusservice
{
	class StatusImplBridge:statusPOA
	{
		private IStatus impl;

		public StatusImplBridge(IStatus impl)
		{
			this.impl = impl;
		}


		public override byte[] GetBatchStatus(String batch_id)
		{
			try
			{
				byte[] retVal;
				// The inner try covers unpacking, the call and packing, so only recovery mode
				// raised there is translated; the outer catch rethrows middleware SystemException
				// unchanged.
				try
				{
					retVal = Packer.Instance.Pack(impl.GetBatchStatus(batch_id));
				}
				catch (InRecoveryMode e)
				{
					throw new in_recovery_mode(e.GetWhat());
				}
				return retVal;
			}
			catch (no.fast.middleware.SystemException e)
			{
				throw e;
			}
		}

		public override byte[] GetBatchInfo(String batch_id)
		{
			try
			{
				byte[] retVal;
				try
				{
					retVal = Packer.Instance.Pack(impl.GetBatchInfo(batch_id));
				}
				catch (InRecoveryMode e)
				{
					throw new in_recovery_mode(e.GetWhat());
				}
				return retVal;
			}
			catch (no.fast.middleware.SystemException e)
			{
				throw e;
			}
		}

		public override byte[] GetDocumentStatus(byte[] doc_id)
		{
			try
			{
				byte[] retVal;
				try
				{
					// Round trip: StatusStubBridge packs an IDocumentId into bytes, this line
					// unpacks them, calls GetDocumentStatus and packs the resulting
					// IDocumentStatus for the client to unpack.
					retVal = Packer.Instance.Pack(impl.GetDocumentStatus(Packer.Instance.UnpackDocumentId(doc_id)));
				}
				catch (InRecoveryMode e)
				{
					throw new in_recovery_mode(e.GetWhat());
				}
				return retVal;
			}
			catch (no.fast.middleware.SystemException e)
			{
				throw e;
			}
		}

		public override byte[] GetDocumentStatusBatch(byte[] doc_ids)
		{
			try
			{
				byte[] retVal;
				try
				{
					retVal = Packer.Instance.Pack(impl.GetDocumentStatusBatch(Packer.Instance.UnpackDocumentIdBatch(doc_ids)));
				}
				catch (InRecoveryMode e)
				{
					throw new in_recovery_mode(e.GetWhat());
				}
				return retVal;
			}
			catch (no.fast.middleware.SystemException e)
			{
				throw e;
			}
		}

		public override byte[] GetBatchList(byte[] doc_id)
		{
			try
			{
				byte[] retVal;
				try
				{
					retVal = Packer.Instance.Pack(impl.GetBatchList(Packer.Instance.UnpackDocumentId(doc_id)));
				}
				catch (InRecoveryMode e)
				{
					throw new in_recovery_mode(e.GetWhat());
				}
				return retVal;
			}
			catch (no.fast.middleware.SystemException e)
			{
				throw e;
			}
		}

		public override byte[] GetCollectionInfo(String collection)
		{
			try
			{
				byte[] retVal;
				try
				{
					retVal = Packer.Instance.Pack(impl.GetCollectionInfo(collection));
				}
				catch (InRecoveryMode e)
				{
					throw new in_recovery_mode(e.GetWhat());
				}
				return retVal;
			}
			catch (no.fast.middleware.SystemException e)
			{
				throw e;
			}
		}

		public override void RegisterCallbackListener(interfaces.documentprocessing.content_callback cb, byte[] cb_opt)
		{
			try
			{
				// The incoming CORBA callback reference is wrapped in a ContentCallbackStubBridge
				// so the implementation sees a plain IContentCallback; StatusStubBridge recognises
				// this wrapper type and takes the CORBA reference straight back out.
				no.fast.dsinterfaces.documentprocessing.IContentCallback convCb = new no.fast.dsinterfaces.documentprocessing.ContentCallbackStubBridge(cb);
				try
				{
					impl.RegisterCallbackListener(convCb, Packer.Instance.UnpackContentCallbackOptions(cb_opt));
				}
				catch (InRecoveryMode e)
				{
					throw new in_recovery_mode(e.GetWhat());
				}
			}
			catch (no.fast.middleware.SystemException e)
			{
				throw e;
			}
		}
	}
}
