/*
 * Implements session_factory for .NET remoting, but its constructor and both operations throw the
 * IIOP channel's not-implemented exception, so no session can be created through it.
 */
using System;

namespace interfaces.documentprocessing {
	
	public class session_factoryRemotingProxy : MarshalByRefObject, session_factory {

		// Constructors
		public session_factoryRemotingProxy() { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }

		// Operations
		public session CreateSession(content_callback callback, byte[] callback_options, int priority) { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }
		public void DestroySession(string id) { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }
	}
}
