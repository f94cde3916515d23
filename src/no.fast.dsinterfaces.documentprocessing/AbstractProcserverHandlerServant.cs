namespace no.fast.dsinterfaces.documentprocessing
{
	using no.fast.middleware;

	/// <summary> This class is the abstract base class used to implement the 
	/// IProcserverHandler interface. 
	/// 
	/// It inherits the IProcserverHandler and implements the override methods
	/// that takes care of sending calls to the servants.
	/// </summary>
	public abstract class AbstractProcserverHandlerServant : IProcserverHandler
	{
		/// <summary>Empty default constructor</summary>
		public AbstractProcserverHandlerServant(){}

		/// <summary> Implementing of the method described in the IDL.
		/// 
		///</summary>
		public abstract void RegisterProcserver (IProcessorServer Procserver, string Name, int Priority);

		/// <summary> Implementing of the method described in the IDL.
		/// 
		///</summary>
		public abstract void Available (string Name);

		/// <summary> Implementing of the method described in the IDL.
		/// 
		///</summary>
		public abstract void FlushPipelines ();

		/// <summary> Implementing of the method described in the IDL (from ServantHandle).</summary>
		public bool IsAvailable()
		{
			// Always returns true, since this class has no state that could turn it false.
			return true;
		}

		/// <summary> Implementing of the method described in the IDL (from ServantHandle)</summary>
		public ProcserverHandlerServantHandle GetServantHandle()
		{
			// Throws NoServantHandleException while no handle is stored, which is the state right
			// after construction.
			if(servantHandle == null)
				throw new NoServantHandleException("");
			return servantHandle;
		}

		/// <summary> Implementing of the method described in the IDL (from ServantHandle)</summary> 
		public void SetServantHandle(ProcserverHandlerServantHandle servantHandle)
		{
			// The newest handle replaces any earlier one, and null returns the servant to the
			// unlinked state.
			this.servantHandle= servantHandle;
		}

		private ProcserverHandlerServantHandle servantHandle;
	}
}
