/*
 * Implements processor_server for .NET remoting, but every member, the constructor included,
 * throws the IIOP channel's not-implemented exception, so no instance can be made.
 */
using System;

namespace interfaces.documentprocessing {
	
	public class processor_serverRemotingProxy : MarshalByRefObject, processor_server {

		// Constructors
		public processor_serverRemotingProxy() { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }

		// Operations
		public void AddDocuments(byte[] documents) { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }
		public void UpdateDocuments(byte[] documents) { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }
		public void RemoveDocuments(byte[] doc_ids) { throw Janeva.Remoting.IiopChannel.NewNotImplementedException(); }
	}
}
