namespace no.fast.dsinterfaces.documentprocessing
{
	using interfaces.documentprocessing;
	using no.fast.messages.documentmessages;

	// Class only used internally
	class ContentCallbackImplBridge : content_callbackPOA
	{
		/// <summary>
		/// The application callback that receives each notification, with its payloads already
		/// decoded.
		/// </summary>
		private IContentCallback impl;

 		public ContentCallbackImplBridge( IContentCallback impl)
		{
			this.impl = impl;
		}

		///<summary>This method is a stub implementation of the exported method as defined by the 
		///IDL.
		///The arguments are
		///converted before and after the actual implementation of the method.
		///Any exception created by the implementation is converted and forwarded to the recipient.
		///</summary>
		public override void ReceivedByProcessingEngine (
			string batchid)
		{
			try 
			{
				// batchid is passed through untouched; only status payloads need unpacking.
				impl.ReceivedByProcessingEngine(batchid);
			} 
			catch (no.fast.middleware.SystemException se)
			{
				// Only the middleware SystemException is named; other exceptions from impl are not
				// caught here.
				throw se;
			}
		}

		///<summary>This method is a stub implementation of the exported method as defined by the 
		///IDL.
		///The arguments are
		///converted before and after the actual implementation of the method.
		///Any exception created by the implementation is converted and forwarded to the recipient.
		///</summary>
		public override void CompletedByProcessingEngine (
			string batchid, byte[] status)
		{
			try 
			{
				// status is unpacked before impl is called, so a payload that fails to unpack
				// never reaches the implementation.
				impl.CompletedByProcessingEngine(batchid, 
					Packer.Instance.UnpackStatusUpdate(status));
			} 
			catch (no.fast.middleware.SystemException se)
			{
				throw se;
			}
		}

		///<summary>This method is a stub implementation of the exported method as defined by the 
		///IDL.
		///The arguments are
		///converted before and after the actual implementation of the method.
		///Any exception created by the implementation is converted and forwarded to the recipient.
		///</summary>
		public override void ReceivedByIndexingEngine (
			string batchid)
		{
			try 
			{
				impl.ReceivedByIndexingEngine(batchid);
			} 
			catch (no.fast.middleware.SystemException se)
			{
				throw se;
			}
		}

		///<summary>This method is a stub implementation of the exported method as defined by the 
		///IDL.
		///The arguments are
		///converted before and after the actual implementation of the method.
		///Any exception created by the implementation is converted and forwarded to the recipient.
		///</summary>
		public override void PersistedByIndexingEngine (
			string batchid, byte[] status)
		{
			try 
			{
				// Same order as CompletedByProcessingEngine: the status bytes are unpacked first,
				// then impl is called.
				impl.PersistedByIndexingEngine(batchid, 
					Packer.Instance.UnpackStatusUpdate(status));
			} 
			catch (no.fast.middleware.SystemException se)
			{
				throw se;
			}
		}
	}
}
