namespace no.fast.dsinterfaces.documentprocessing
{
	using no.fast.middleware;

	/// <summary> This class is the abstract base class used to implement the 
	/// IProcessorServer interface. 
	/// 
	/// It inherits the IProcessorServer and implements the override methods
	/// that takes care of sending calls to the servants.
	/// </summary>
	public abstract class AbstractProcessorServerServant : IProcessorServer
	{
		/// <summary>Empty default constructor</summary>
		public AbstractProcessorServerServant(){}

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

		/// <summary> Implementing of the method described in the IDL (from ServantHandle).</summary>
		public bool IsAvailable()
		{
			// Always returns true, because this class keeps no state that could make it false.
			return true;
		}

		/// <summary> Implementing of the method described in the IDL (from ServantHandle)</summary>
		public ProcessorServerServantHandle GetServantHandle()
		{
			// Throws NoServantHandleException until SetServantHandle has been given a non-null
			// ProcessorServerServantHandle. Callers must link a handle before asking for it.
			if(servantHandle == null)
				throw new NoServantHandleException("");
			return servantHandle;
		}

		/// <summary> Implementing of the method described in the IDL (from ServantHandle)</summary> 
		public void SetServantHandle(ProcessorServerServantHandle servantHandle)
		{
			// This overwrites any earlier handle. Setting null makes GetServantHandle throw again.
			this.servantHandle= servantHandle;
		}

		private ProcessorServerServantHandle servantHandle;
	}
}
