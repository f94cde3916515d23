/// <summary>
/// Remoting Proxy class for: interfaces.indexing.session_factory
///
/// </summary>
namespace interfaces.indexing
{
	using System;
    using Janeva.Remoting;

	/// <summary>
	/// Has the same interfaces as the factory stub on a MarshalByRefObject base, but the
	/// constructor and both operations throw the exception from
	/// IiopChannel.NewNotImplementedException.
	/// </summary>
	public class session_factoryRemotingProxy : System.MarshalByRefObject, interfaces.indexing.session_factory,
        CORBA.Object, interfaces.indexing.session_factoryOperations
	{
		/// <summary>
		/// Construction with new therefore always throws.
		/// </summary>
		public session_factoryRemotingProxy()
		{
            throw IiopChannel.NewNotImplementedException();
		}
		public interfaces.indexing.session CreateSession(int client_id)
		{
            throw IiopChannel.NewNotImplementedException();
		}
		public void CloseSession(int client_id)
		{
            throw IiopChannel.NewNotImplementedException();
		}
	}
}
