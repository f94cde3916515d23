/*
 * Implements session for .NET remoting, but its constructor and all four operations, GetSessionId
 * included, throw the IIOP channel's not-implemented exception, so it cannot be instantiated or
 * called.
 */
using System;

namespace interfaces.documentprocessing {
	
	public class sessionRemotingProxy : MarshalByRefObject, session {

		// Constructors
		public sessionRemotingProxy() { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }

		// Operations
		public void AddDocuments(byte[] documents) { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }
		public void UpdateDocuments(byte[] documents) { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }
		public void RemoveDocuments(byte[] doc_ids) { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }
		public string GetSessionId() { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }
	}
}
