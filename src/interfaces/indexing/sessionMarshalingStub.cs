/// <summary>
/// MarshalByRef Stub class for: interfaces.indexing.session
/// 
/// </summary>
namespace interfaces.indexing
{
	using System;

	/// <summary>
	/// Client stub for session, created by sessionHelper when narrowing. Each operation runs a
	/// while loop. A remote object gets a request built with Request_ and sent by Invoke_, and its
	/// reply stream is released in finally. A colocated object gets its servant from
	/// ServantPreInvoke_, which is then called directly. A RemarshalException or a null servant
	/// sends control back to the top of the loop, where IsLocal_ is asked again.
	/// </summary>
	public class sessionMarshalingStub : CORBA.ObjectMarshalingStub, interfaces.indexing.session, CORBA.Object,interfaces.indexing.sessionOperations
	{
		/// <summary>
		/// Handed to ServantPreInvoke_ with each operation name; the servant it yields is cast to
		/// sessionOperations.
		/// </summary>
		public static System.Type OperationsClass_ = typeof(sessionOperations);
        private static string[] __ids = new string[] { 
		"IDL:interfaces/indexing/session:1.2"
		};
		/// <summary>
		/// Returns the shared static array itself, so a caller that changes it changes it for every
		/// stub.
		/// </summary>
		public override System.String[] GetRepIds_()
		{
			return __ids;
		}


		/// <summary>
		/// This operation declares no user exceptions, so the remote path maps any user exception
		/// to CORBA.UNKNOWN.
		/// </summary>
		public int GetClientId()
		{
			while(true)
			{
				if(!IsLocal_())
				{
					CORBA.OutputStream output = null;
					CORBA.InputStream input = null;
					try
					{
						output = Request_("get_client_id", true);
						input = Invoke_(output);
						// Decoded as a CORBA long, a 32-bit signed integer, which matches the int
						// return type.
						int _result = input.ReadLong();
						return _result;
					}
					catch(CORBA.ApplicationException ex)
					{
						CORBA.InputStream xx = ex.GetInputStream();
						System.String _id = ex.GetRepId();
						throw new CORBA.UNKNOWN("Unexpected User Exception: "+_id);
					}
					catch(CORBA.RemarshalException)
					{
						// The request is rebuilt from scratch on the next pass, and output and
						// input are fresh locals there.
						continue;
					}
					
					finally
					{
						// Runs on return, on throw and on the continue above, so every pass
						// releases its reply. input is still null when Invoke_ failed or was not
						// reached.
						ReleaseReply_(input);
					}
				}
				else
				{
                    PortableServer.ServantObject so = ServantPreInvoke_("get_client_id", OperationsClass_);
					// A null servant object means the call cannot be made locally right now, so
					// the loop re-checks IsLocal_ instead of failing.
					if(so == null)
						continue;
                    sessionOperations servant =
                        (sessionOperations)so.Servant;
					try
					{
						// The servant's result is returned only after NormalCompletion has
						// reported success.
						int result = servant.GetClientId();
						so.NormalCompletion();
						return result;
					
					}
					catch(System.Exception ex)
					{
						// The servant object is told of the failure, and then the same exception
						// is rethrown unchanged.
						so.ExceptionalCompletion(ex);
						throw;
					}				
    				finally
	    			{
					    // Pairs with ServantPreInvoke_ and still runs after the return inside try.
					    ServantPostInvoke_(so);
    				}
				}
			}
		}
		/// <summary>
		/// Same shape as GetClientId, but the result is a 64-bit CORBA long long.
		/// </summary>
		public System.Int64 GetCurrentUid()
		{
			while(true)
			{
				if(!IsLocal_())
				{
					CORBA.OutputStream output = null;
					CORBA.InputStream input = null;
					try
					{
						output = Request_("get_current_uid", true);
						input = Invoke_(output);
						// Read as a 64-bit long long to match System.Int64.
						System.Int64 _result = input.ReadLonglong();
						return _result;
					}
					catch(CORBA.ApplicationException ex)
					{
						CORBA.InputStream xx = ex.GetInputStream();
						System.String _id = ex.GetRepId();
						throw new CORBA.UNKNOWN("Unexpected User Exception: "+_id);
					}
					catch(CORBA.RemarshalException)
					{
						continue;
					}
					
					finally
					{
						ReleaseReply_(input);
					}
				}
				else
				{
                    PortableServer.ServantObject so = ServantPreInvoke_("get_current_uid", OperationsClass_);
					if(so == null)
						continue;
                    sessionOperations servant =
                        (sessionOperations)so.Servant;
					try
					{
						System.Int64 result = servant.GetCurrentUid();
						so.NormalCompletion();
						return result;
					
					}
					catch(System.Exception ex)
					{
						so.ExceptionalCompletion(ex);
						throw;
					}				
    				finally
	    			{
					    ServantPostInvoke_(so);
    				}
				}
			}
		}
		/// <summary>
		/// Arguments go on the wire in IDL order: uid as a long long, then the batch bytes.
		/// Changing this order breaks decoding on the server.
		/// </summary>
		public void UpdateDocuments(System.Int64 uid, byte[] docs)
		{
			while(true)
			{
				if(!IsLocal_())
				{
					CORBA.OutputStream output = null;
					CORBA.InputStream input = null;
					try
					{
						output = Request_("update_documents", true);
						output.WriteLonglong(uid);
						torrero.documentmessagesNS.rts_document_batchHelper.Write(output, docs);
						input = Invoke_(output);
						return;
					}
					catch(CORBA.ApplicationException ex)
					{
						CORBA.InputStream xx = ex.GetInputStream();
						System.String _id = ex.GetRepId();
						// Each declared exception is matched by exact repository ID and decoded
						// from the reply stream xx by its helper. The checks are independent, so
						// their order does not matter. For example, an ID equal to
						// queue_full_errorHelper.GetRepId() throws queue_full_error, while any
						// unmatched ID, such as the one for unknown_collection_error, becomes
						// UNKNOWN.
						if(_id.Equals(batch_format_errorHelper.GetRepId()))
							throw batch_format_errorHelper.Read(xx);
						if(_id.Equals(internal_errorHelper.GetRepId()))
							throw internal_errorHelper.Read(xx);
						if(_id.Equals(queue_full_errorHelper.GetRepId()))
							throw queue_full_errorHelper.Read(xx);
						throw new CORBA.UNKNOWN("Unexpected User Exception: "+_id);
					}
					catch(CORBA.RemarshalException)
					{
						continue;
					}					
					finally
					{
						ReleaseReply_(input);
					}
				}
				else
				{
                    PortableServer.ServantObject so = ServantPreInvoke_("update_documents", OperationsClass_);
					if(so == null)
						continue;
                    sessionOperations servant =
                        (sessionOperations)so.Servant;
					try
					{
						// In the local case the servant receives the same docs array, with no
						// encoding step.
						servant.UpdateDocuments(uid, docs);
						so.NormalCompletion();
					}
					catch(interfaces.indexing.batch_format_error ex)
					{
						so.ExceptionalCompletion(ex);
						throw;
					}
					catch(interfaces.indexing.internal_error ex)
					{
						so.ExceptionalCompletion(ex);
						throw;
					}
					catch(interfaces.indexing.queue_full_error ex)
					{
						so.ExceptionalCompletion(ex);
						throw;
					}
					catch(System.Exception ex)
					{
						so.ExceptionalCompletion(ex);
						throw;
					}				
    				finally
	    			{
					    ServantPostInvoke_(so);
    				}
				}
				// Reached only after the local call completes normally, and it ends the loop.
				return;
			}
		}
		/// <summary>
		/// Same exceptions and flow as UpdateDocuments, but the ids are encoded by
		/// internal_document_id_batchHelper instead of the document batch helper.
		/// </summary>
		public void RemoveDocuments(System.Int64 uid, byte[] doc_ids)
		{
			while(true)
			{
				if(!IsLocal_())
				{
					CORBA.OutputStream output = null;
					CORBA.InputStream input = null;
					try
					{
						output = Request_("remove_documents", true);
						output.WriteLonglong(uid);
						torrero.documentmessagesNS.internal_document_id_batchHelper.Write(output, doc_ids);
						input = Invoke_(output);
						return;
					}
					catch(CORBA.ApplicationException ex)
					{
						CORBA.InputStream xx = ex.GetInputStream();
						System.String _id = ex.GetRepId();
						if(_id.Equals(batch_format_errorHelper.GetRepId()))
							throw batch_format_errorHelper.Read(xx);
						if(_id.Equals(internal_errorHelper.GetRepId()))
							throw internal_errorHelper.Read(xx);
						if(_id.Equals(queue_full_errorHelper.GetRepId()))
							throw queue_full_errorHelper.Read(xx);
						// Same three mappings as UpdateDocuments.
						throw new CORBA.UNKNOWN("Unexpected User Exception: "+_id);
					}
					catch(CORBA.RemarshalException)
					{
						continue;
					}					
					finally
					{
						ReleaseReply_(input);
					}
				}
				else
				{
                    PortableServer.ServantObject so = ServantPreInvoke_("remove_documents", OperationsClass_);
					if(so == null)
						continue;
                    sessionOperations servant =
                        (sessionOperations)so.Servant;
					try
					{
						servant.RemoveDocuments(uid, doc_ids);
						so.NormalCompletion();
					}
					catch(interfaces.indexing.batch_format_error ex)
					{
						so.ExceptionalCompletion(ex);
						throw;
					}
					catch(interfaces.indexing.internal_error ex)
					{
						so.ExceptionalCompletion(ex);
						throw;
					}
					catch(interfaces.indexing.queue_full_error ex)
					{
						so.ExceptionalCompletion(ex);
						throw;
					}
					catch(System.Exception ex)
					{
						so.ExceptionalCompletion(ex);
						throw;
					}				
    				finally
	    			{
					    ServantPostInvoke_(so);
    				}
				}
				return;
			}
		}
		/// <summary>
		/// Returns nothing. The callback reference is sent to the server together with the id, and
		/// in the local case the servant receives the same callback object.
		/// </summary>
		public void GetDocument(byte[] doc_id, interfaces.indexing.indexer_callback callback)
		{
			while(true)
			{
				if(!IsLocal_())
				{
					CORBA.OutputStream output = null;
					CORBA.InputStream input = null;
					try
					{
						output = Request_("get_document", true);
						// The id bytes are encoded by internal_idHelper, and then the callback is
						// written by indexer_callbackHelper.Write as an object reference.
						torrero.documentmessagesNS.internal_idHelper.Write(output, doc_id);
						interfaces.indexing.indexer_callbackHelper.Write(output, callback);
						input = Invoke_(output);
						return;
					}
					catch(CORBA.ApplicationException ex)
					{
						CORBA.InputStream xx = ex.GetInputStream();
						System.String _id = ex.GetRepId();
						// batch_format_error is not declared for this operation, so that ID falls
						// through to UNKNOWN.
						if(_id.Equals(internal_errorHelper.GetRepId()))
							throw internal_errorHelper.Read(xx);
						if(_id.Equals(queue_full_errorHelper.GetRepId()))
							throw queue_full_errorHelper.Read(xx);
						throw new CORBA.UNKNOWN("Unexpected User Exception: "+_id);
					}
					catch(CORBA.RemarshalException)
					{
						continue;
					}					
					finally
					{
						ReleaseReply_(input);
					}
				}
				else
				{
                    PortableServer.ServantObject so = ServantPreInvoke_("get_document", OperationsClass_);
					if(so == null)
						continue;
                    sessionOperations servant =
                        (sessionOperations)so.Servant;
					try
					{
						servant.GetDocument(doc_id, callback);
						so.NormalCompletion();
					}
					catch(interfaces.indexing.internal_error ex)
					{
						so.ExceptionalCompletion(ex);
						throw;
					}
					catch(interfaces.indexing.queue_full_error ex)
					{
						so.ExceptionalCompletion(ex);
						throw;
					}
					catch(System.Exception ex)
					{
						so.ExceptionalCompletion(ex);
						throw;
					}				
    				finally
	    			{
					    ServantPostInvoke_(so);
    				}
				}
				return;
			}
		}
		/// <summary>
		/// The collection name travels as a CORBA string after the uid.
		/// </summary>
		public void RemoveCollection(System.Int64 uid, System.String collection)
		{
			while(true)
			{
				if(!IsLocal_())
				{
					CORBA.OutputStream output = null;
					CORBA.InputStream input = null;
					try
					{
						output = Request_("remove_collection", true);
						output.WriteLonglong(uid);
						output.WriteString(collection);
						input = Invoke_(output);
						return;
					}
					catch(CORBA.ApplicationException ex)
					{
						CORBA.InputStream xx = ex.GetInputStream();
						System.String _id = ex.GetRepId();
						// Only unknown_collection_error and queue_full_error are mapped here; an
						// internal_error ID becomes UNKNOWN.
						if(_id.Equals(unknown_collection_errorHelper.GetRepId()))
							throw unknown_collection_errorHelper.Read(xx);
						if(_id.Equals(queue_full_errorHelper.GetRepId()))
							throw queue_full_errorHelper.Read(xx);
						throw new CORBA.UNKNOWN("Unexpected User Exception: "+_id);
					}
					catch(CORBA.RemarshalException)
					{
						continue;
					}					
					finally
					{
						ReleaseReply_(input);
					}
				}
				else
				{
                    PortableServer.ServantObject so = ServantPreInvoke_("remove_collection", OperationsClass_);
					if(so == null)
						continue;
                    sessionOperations servant =
                        (sessionOperations)so.Servant;
					try
					{
						servant.RemoveCollection(uid, collection);
						so.NormalCompletion();
					}
					catch(interfaces.indexing.unknown_collection_error ex)
					{
						so.ExceptionalCompletion(ex);
						throw;
					}
					catch(interfaces.indexing.queue_full_error ex)
					{
						so.ExceptionalCompletion(ex);
						throw;
					}
					catch(System.Exception ex)
					{
						so.ExceptionalCompletion(ex);
						throw;
					}				
    				finally
	    			{
					    ServantPostInvoke_(so);
    				}
				}
				return;
			}
		}
		/// <summary>
		/// Same flow and exceptions as UpdateDocuments, with the update bytes encoded by
		/// internal_partial_update_batchHelper.
		/// </summary>
		public void PartialUpdate(System.Int64 uid, byte[] updates)
		{
			while(true)
			{
				if(!IsLocal_())
				{
					CORBA.OutputStream output = null;
					CORBA.InputStream input = null;
					try
					{
						output = Request_("partial_update", true);
						output.WriteLonglong(uid);
						torrero.documentmessagesNS.internal_partial_update_batchHelper.Write(output, updates);
						input = Invoke_(output);
						return;
					}
					catch(CORBA.ApplicationException ex)
					{
						CORBA.InputStream xx = ex.GetInputStream();
						System.String _id = ex.GetRepId();
						if(_id.Equals(batch_format_errorHelper.GetRepId()))
							throw batch_format_errorHelper.Read(xx);
						if(_id.Equals(internal_errorHelper.GetRepId()))
							throw internal_errorHelper.Read(xx);
						if(_id.Equals(queue_full_errorHelper.GetRepId()))
							throw queue_full_errorHelper.Read(xx);
						throw new CORBA.UNKNOWN("Unexpected User Exception: "+_id);
					}
					catch(CORBA.RemarshalException)
					{
						continue;
					}					
					finally
					{
						ReleaseReply_(input);
					}
				}
				else
				{
                    PortableServer.ServantObject so = ServantPreInvoke_("partial_update", OperationsClass_);
					if(so == null)
						continue;
                    sessionOperations servant =
                        (sessionOperations)so.Servant;
					try
					{
						// The local call passes updates straight to the servant, so the stub
						// itself inspects no batch contents on either path.
						servant.PartialUpdate(uid, updates);
						so.NormalCompletion();
					}
					catch(interfaces.indexing.batch_format_error ex)
					{
						so.ExceptionalCompletion(ex);
						throw;
					}
					catch(interfaces.indexing.internal_error ex)
					{
						so.ExceptionalCompletion(ex);
						throw;
					}
					catch(interfaces.indexing.queue_full_error ex)
					{
						so.ExceptionalCompletion(ex);
						throw;
					}
					catch(System.Exception ex)
					{
						so.ExceptionalCompletion(ex);
						throw;
					}				
    				finally
	    			{
					    ServantPostInvoke_(so);
    				}
				}
				// Exits after a successful local call; the remote branch returns from inside its
				// try.
				return;
			}
		}
	}// class sessionMarshalingStub
}// interfaces.indexing
