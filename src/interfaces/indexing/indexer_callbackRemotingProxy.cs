/// <summary>
/// Remoting Proxy class for: interfaces.indexing.indexer_callback
///
/// </summary>
namespace interfaces.indexing
{
	using System;
    using Janeva.Remoting;

	/// <summary>
	/// Implements the callback interfaces on a MarshalByRefObject base, but both its constructor
	/// and ReturnDocument throw the exception from IiopChannel.NewNotImplementedException.
	/// </summary>
	public class indexer_callbackRemotingProxy : System.MarshalByRefObject, interfaces.indexing.indexer_callback,
        CORBA.Object, interfaces.indexing.indexer_callbackOperations
	{
		public indexer_callbackRemotingProxy()
		{
            // So new indexer_callbackRemotingProxy() never returns.
            throw IiopChannel.NewNotImplementedException();
		}
		public void ReturnDocument(byte[] doc)
		{
            throw IiopChannel.NewNotImplementedException();
		}
	}
}
