/*
 * Implements indexer_admin on a MarshalByRefObject base, but every member, the constructor
 * included, throws the exception returned by IiopChannel.NewNotImplementedException. The type
 * therefore supplies the indexer_admin signatures without any body that does work.
 */
using System;

namespace interfaces.indexing {
	public class indexer_adminRemotingProxy: System.MarshalByRefObject, indexer_admin {
		/// <summary>
		/// Because the constructor throws, new indexer_adminRemotingProxy() never returns an
		/// object.
		/// </summary>
		public indexer_adminRemotingProxy()     => throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		/// <summary>
		/// Each operation keeps its indexer_admin signature and throws the same not-implemented
		/// exception, whatever argument it receives.
		/// </summary>
		public void SetSmallestIndexDelay(Int32 seconds) => throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		public void SetBlacklistInterval(Int32 seconds) => throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		public void SetPropertyUpdateInterval(Int32 seconds) => throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		public void SetDeleteDocsInterval(Int32 seconds) => throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		public void SetNextIndexTrigger(Int32 value) => throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		public void SetHoursUntilRemove(Int32 value) => throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		public void AddPurgeQuery(System.String query) => throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		public void Suspend() => throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		public void Resume() => throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		public void SuspendIndexing() => throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		public void ResumeIndexing() => throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		public void SuspendDocapi() => throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		public void ResumeDocapi() => throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		public void ResetIndex() => throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		public void ForceCleanup() => throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		public void ReprocessFtStore() => throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
	}
}
