/// <summary>
/// Remoting Proxy class for: interfaces.indexing.session
///
/// </summary>
namespace interfaces.indexing
{
	using System;
    using Janeva.Remoting;

	/// <summary>
	/// Declares the same operations as sessionMarshalingStub on a MarshalByRefObject base but holds
	/// no state. The constructor and each of the seven operations throw the exception returned by
	/// IiopChannel.NewNotImplementedException.
	/// </summary>
	public class sessionRemotingProxy : System.MarshalByRefObject, interfaces.indexing.session,
        CORBA.Object, interfaces.indexing.sessionOperations
	{
		/// <summary>
		/// Because this throws, ordinary construction with new never yields an instance.
		/// </summary>
		public sessionRemotingProxy()
		{
            throw IiopChannel.NewNotImplementedException();
		}
		public int GetClientId()
		{
            throw IiopChannel.NewNotImplementedException();
		}
		public System.Int64 GetCurrentUid()
		{
            throw IiopChannel.NewNotImplementedException();
		}
		public void UpdateDocuments(System.Int64 uid, byte[] docs)
		{
            throw IiopChannel.NewNotImplementedException();
		}
		public void RemoveDocuments(System.Int64 uid, byte[] doc_ids)
		{
            throw IiopChannel.NewNotImplementedException();
		}
		public void GetDocument(byte[] doc_id, interfaces.indexing.indexer_callback callback)
		{
            throw IiopChannel.NewNotImplementedException();
		}
		public void RemoveCollection(System.Int64 uid, System.String collection)
		{
            throw IiopChannel.NewNotImplementedException();
		}
		public void PartialUpdate(System.Int64 uid, byte[] updates)
		{
            throw IiopChannel.NewNotImplementedException();
		}
	}
}
