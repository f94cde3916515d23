/*
 * Implements indexer_info_callback on a MarshalByRefObject base, with the constructor and all
 * three report methods throwing the exception from IiopChannel.NewNotImplementedException,
 * whatever batch or count is passed.
 */
using System;

namespace interfaces.indexing {
	public class indexer_info_callbackRemotingProxy: System.MarshalByRefObject, indexer_info_callback {
		public indexer_info_callbackRemotingProxy()     => throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		public void ReportContents(Byte[] batch, Int32 batch_num) => throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		public void ReportCollectionContents(System.String collection, Byte[] batch, Int32 batch_num) => throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
		public void ReportFinished(Int32 num_batches, Int32 num_docs) => throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
	}
}
