namespace no.fast.dsinterfaces.documentprocessing
{
	using no.fast.middleware;

	/// <summary> This class is the abstract base class used to implement the 
	/// IContentCallback interface. 
	/// 
	/// It inherits the IContentCallback and implements the override methods
	/// that takes care of sending calls to the servants.
	/// </summary>
	public abstract class AbstractContentCallbackServant : IContentCallback
	{
		/// <summary>Empty default constructor</summary>
		public AbstractContentCallbackServant(){}

		/// <summary> Implementing of the method described in the IDL.
		/// 
		///</summary>
		public abstract void ReceivedByProcessingEngine (string Batchid);

		/// <summary> Implementing of the method described in the IDL.
		/// 
		///</summary>
		public abstract void CompletedByProcessingEngine (string Batchid, no.fast.messages.documentmessages.IStatusUpdate Status);

		/// <summary> Implementing of the method described in the IDL.
		/// 
		///</summary>
		public abstract void ReceivedByIndexingEngine (string Batchid);

		/// <summary> Implementing of the method described in the IDL.
		/// 
		///</summary>
		public abstract void PersistedByIndexingEngine (string Batchid, no.fast.messages.documentmessages.IStatusUpdate Status);

		/// <summary> Implementing of the method described in the IDL (from ServantHandle).</summary>
		public bool IsAvailable()
		{
			// Always returns true, because this class holds no state that could make it false.
			return true;
		}

		/// <summary> Implementing of the method described in the IDL (from ServantHandle)</summary>
		public ContentCallbackServantHandle GetServantHandle()
		{
			// Throws until a non-null handle has been stored, for example by
			// ContentCallbackServantHandle.Create. Callers cannot rely on a handle existing just
			// because the servant does.
			if(servantHandle == null)
				throw new NoServantHandleException("");
			return servantHandle;
		}

		/// <summary> Implementing of the method described in the IDL (from ServantHandle)</summary> 
		public void SetServantHandle(ContentCallbackServantHandle servantHandle)
		{
			// The last handle set wins. Passing null restores the throwing behaviour of
			// GetServantHandle.
			this.servantHandle= servantHandle;
		}

		private ContentCallbackServantHandle servantHandle;
	}
}
