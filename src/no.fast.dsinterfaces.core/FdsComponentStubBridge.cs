namespace no.fast.dsinterfaces.core
{
	using System;
	using interfaces.core;

	///<summary>
	///Implementation of the stub
	///</summary>
	public class FdsComponentStubBridge : IFdsComponent
	{
		/// <summary>
		/// The remote reference all calls go through. It is supplied by the caller and never
		/// replaced.
		/// </summary>
		private fds_component stub;

	    public FdsComponentStubBridge( fds_component stub) 
	    {
			this.stub = stub;
		}

		public fds_component GetCorbaStub() 
		{
			return stub;
		}

		///<summary>This call validates the availability and status of the servant 
		///Implementing this service.
		///</summary>
	    public bool IsAvailable()
		{
			// Any exception from the probe leaves this false, so callers get a yes/no answer.
			bool available = false;
			try
			{
				if(!GetCorbaStub().NonExistent_())
					available = true;
			}
			catch(Exception)
			{
			}

			return available;
		}

		public string GetHostname () 
		{
			try 
			{
				return stub.GetHostname();
			} 
			catch (CORBA.SystemException ex)
			{
				// Empty message; the CORBA error is kept as the inner exception.
				throw new no.fast.middleware.SystemException("", ex);
			} 
		}
	}
}
