namespace no.fast.dsinterfaces.core
{
	using interfaces.core;

	// Class only used internally
	class FdsComponentImplBridge : fds_componentPOA
	{
		/// <summary>
		/// The local implementation that every exported call is forwarded to.
		/// </summary>
		private IFdsComponent impl;

 		public FdsComponentImplBridge( IFdsComponent impl)
		{
			this.impl = impl;
		}

		///<summary>This method is a stub implementation of the exported method as defined by the 
		///IDL.
		///The arguments are
		///converted before and after the actual implementation of the method.
		///Any exception created by the implementation is converted and forwarded to the recipient.
		///</summary>
		public override string GetHostname () 
		{
			try 
			{
				return impl.GetHostname();
			} 
			catch (no.fast.middleware.SystemException se)
			{
				// Only the middleware SystemException is named here; other exceptions from impl
				// leave this method uncaught.
				throw se;
			}
		}
	}
}
