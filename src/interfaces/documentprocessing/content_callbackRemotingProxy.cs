/*
 * Implements content_callback for .NET remoting, but its constructor and all four operations throw
 * the not-implemented exception from the IIOP remoting channel, so an instance can never be
 * created or called.
 */
using System;

namespace interfaces.documentprocessing {
	
	public class content_callbackRemotingProxy : MarshalByRefObject, content_callback {

		// Constructors
		public content_callbackRemotingProxy() { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }

		// Operations
		public void ReceivedByProcessingEngine(string batchid) { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }
		public void CompletedByProcessingEngine(string batchid, byte[] status) { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }
		public void ReceivedByIndexingEngine(string batchid) { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }
		public void PersistedByIndexingEngine(string batchid, byte[] status) { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }
	}
}
