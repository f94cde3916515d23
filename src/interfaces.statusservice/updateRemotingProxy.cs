/*
 * A MarshalByRefObject implementation of the update interface in which the constructor and each of
 * the nine operations throw the exception produced by IiopChannel.NewNotImplementedException.
 * Nothing is sent or stored, and arguments such as batch, cb, cb_opt and rts_column are ignored.
 */
using Janeva.Remoting;
using System;
namespace interfaces.statusservice {
	public class updateRemotingProxy : MarshalByRefObject, update
	{
		/// <summary>
		/// Construction always ends in the thrown exception, so no instance is produced through
		/// this constructor.
		/// </summary>
		public updateRemotingProxy ()  {
			throw IiopChannel.NewNotImplementedException ();
		}
                /// <summary>
                /// The three register methods share one signature (batch bytes, a content_callback
                /// reference and its option bytes), all ignored before the throw.
                /// </summary>
                public void RegisterAddBatch(byte[] batch, interfaces.documentprocessing.content_callback cb, byte[] cb_opt) {
                        throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
                }
                public void RegisterUpdateBatch(byte[] batch, interfaces.documentprocessing.content_callback cb, byte[] cb_opt) {
                        throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
                }
                public void RegisterDeleteBatch(byte[] batch, interfaces.documentprocessing.content_callback cb, byte[] cb_opt) {
                        throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
                }
                /// <summary>
                /// The only operation here declared with a result; it throws before any value could
                /// be returned.
                /// </summary>
                public byte[] GetRoutingInfo(string batch_id) {
                        throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
                }
                public void CompletedByProcessingEngine(string batch_id, byte[] update) {
                        throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
                }
                public void PersistedByIndexingEngine(string batch_id, System.Int32 rts_column, byte[] update) {
                        throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
                }
                public void AddCollection(string collection) {
                        throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
                }
                public void RemoveCollection(string collection) {
                        throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
                }
                public void CollectionRemovedFromRts(string collection, System.Int32 rts_column) {
                        throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
                }
	}
	}
