/*
 * A MarshalByRefObject implementation of status whose constructor and all seven operations throw
 * the exception returned by IiopChannel.NewNotImplementedException, so constructing it always
 * fails and none of its methods returns a value.
 */
using Janeva.Remoting;
using System;
namespace interfaces.statusservice {
	public class statusRemotingProxy : MarshalByRefObject, status
	{
		/// <summary>
		/// Any attempt to construct the class ends here with the thrown exception.
		/// </summary>
		public statusRemotingProxy ()  {
			throw IiopChannel.NewNotImplementedException ();
		}
                /// <summary>
                /// Each operation obtains a new exception from the same factory and throws it,
                /// ignoring its arguments.
                /// </summary>
                public byte[] GetBatchStatus(string batch_id) {
                        throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
                }
                public byte[] GetBatchInfo(string batch_id) {
                        throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
                }
                public byte[] GetDocumentStatus(byte[] doc_id) {
                        throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
                }
                public byte[] GetDocumentStatusBatch(byte[] doc_ids) {
                        throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
                }
                public byte[] GetBatchList(byte[] doc_id) {
                        throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
                }
                public byte[] GetCollectionInfo(string collection) {
                        throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
                }
                public void RegisterCallbackListener(interfaces.documentprocessing.content_callback cb, byte[] cb_opt) {
                        throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
                }
	}
	}
