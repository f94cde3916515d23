namespace no.fast.dsinterfaces.core
{
	using no.fast.middleware;

	/// <summary> This class is the abstract base class used to implement the 
	/// IFdsComponent interface. 
	/// 
	/// It inherits the IFdsComponent and implements the override methods
	/// that takes care of sending calls to the servants.
	/// </summary>
	public abstract class AbstractFdsComponentServant : IFdsComponent
	{
		/// <summary>Empty default constructor</summary>
		public AbstractFdsComponentServant(){}

		/// <summary> Implementing of the method described in the IDL.
		/// 
		///</summary>
		public abstract string GetHostname ();

		/// <summary> Implementing of the method described in the IDL (from ServantHandle).</summary>
		public bool IsAvailable()
		{
			// Always reports true, since nothing in this class can make it false.
			return true;
		}

		/// <summary> Implementing of the method described in the IDL (from ServantHandle)</summary>
		public FdsComponentServantHandle GetServantHandle()
		{
			// Throws until SetServantHandle has stored a non-null handle, for example through
			// FdsComponentServantHandle.Create.
			if(servantHandle == null)
				throw new NoServantHandleException("");
			return servantHandle;
		}

		/// <summary> Implementing of the method described in the IDL (from ServantHandle)</summary> 
		public void SetServantHandle(FdsComponentServantHandle servantHandle)
		{
			// This replaces any earlier handle, and storing null makes GetServantHandle throw
			// again.
			this.servantHandle= servantHandle;
		}

		private FdsComponentServantHandle servantHandle;
	}
}
