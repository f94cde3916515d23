namespace no.fast.dsinterfaces.documentprocessing
{
	using no.fast.middleware;

	/// <summary> This class is the abstract base class used to implement the 
	/// ISessionFactory interface. 
	/// 
	/// It inherits the ISessionFactory and implements the override methods
	/// that takes care of sending calls to the servants.
	/// </summary>
	public abstract class AbstractSessionFactoryServant : ISessionFactory
	{
		/// <summary>Empty default constructor</summary>
		public AbstractSessionFactoryServant(){}

		/// <summary> Implementing of the method described in the IDL.
		/// 
		///</summary>
		public abstract ISession CreateSession (IContentCallback Callback, no.fast.messages.documentmessages.IContentCallbackOptions CallbackOptions, int Priority);

		/// <summary> Implementing of the method described in the IDL.
		/// 
		///</summary>
		public abstract void DestroySession (string Id);

		/// <summary> Implementing of the method described in the IDL (from ServantHandle).</summary>
		public bool IsAvailable()
		{
			// Always returns true, because nothing in this class can change that.
			return true;
		}

		/// <summary> Implementing of the method described in the IDL (from ServantHandle)</summary>
		public SessionFactoryServantHandle GetServantHandle()
		{
			// Throws NoServantHandleException until a non-null handle has been set. A freshly
			// constructed servant is always in that state.
			if(servantHandle == null)
				throw new NoServantHandleException("");
			return servantHandle;
		}

		/// <summary> Implementing of the method described in the IDL (from ServantHandle)</summary> 
		public void SetServantHandle(SessionFactoryServantHandle servantHandle)
		{
			// This overwrites the previous handle. Storing null makes GetServantHandle throw
			// again.
			this.servantHandle= servantHandle;
		}

		private SessionFactoryServantHandle servantHandle;
	}
}
