namespace no.fast.dsinterfaces.documentprocessing
{
	using no.fast.middleware;

	/// <summary> This class is the abstract base class used to implement the 
	/// ISession interface. 
	/// 
	/// It inherits the ISession and implements the override methods
	/// that takes care of sending calls to the servants.
	/// </summary>
	public abstract class AbstractSessionServant : ISession
	{
		/// <summary>Empty default constructor</summary>
		public AbstractSessionServant(){}

		/// <summary> Implementing of the method described in the IDL.
		/// 
		///</summary>
		public abstract void AddDocuments (no.fast.messages.documentmessages.IDocumentBatch Documents);

		/// <summary> Implementing of the method described in the IDL.
		/// 
		///</summary>
		public abstract void UpdateDocuments (no.fast.messages.documentmessages.IDocumentBatch Documents);

		/// <summary> Implementing of the method described in the IDL.
		/// 
		///</summary>
		public abstract void RemoveDocuments (no.fast.messages.documentmessages.IDocumentIdBatch DocIds);

		/// <summary> Implementing of the method described in the IDL.
		/// 
		///</summary>
		public abstract string GetSessionId ();

		/// <summary> Implementing of the method described in the IDL (from ServantHandle).</summary>
		public bool IsAvailable()
		{
			// Always returns true, since this class keeps no state that could make it false.
			return true;
		}

		/// <summary> Implementing of the method described in the IDL (from ServantHandle)</summary>
		public SessionServantHandle GetServantHandle()
		{
			// Throws NoServantHandleException while no handle is stored. That holds from
			// construction until SetServantHandle receives a non-null value.
			if(servantHandle == null)
				throw new NoServantHandleException("");
			return servantHandle;
		}

		/// <summary> Implementing of the method described in the IDL (from ServantHandle)</summary> 
		public void SetServantHandle(SessionServantHandle servantHandle)
		{
			// The last handle set replaces any earlier one. Passing null unlinks the servant
			// again.
			this.servantHandle= servantHandle;
		}

		private SessionServantHandle servantHandle;
	}
}
