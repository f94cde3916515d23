/// <summary>
/// MarshalByRef Stub class for: interfaces.indexing.indexer_callback
/// 
/// </summary>
namespace interfaces.indexing
{
	using System;

	/// <summary>
	/// Built by indexer_callbackHelper when narrowing. ReturnDocument loops until it either sends a
	/// request to a remote object or calls a colocated servant directly.
	/// </summary>
	public class indexer_callbackMarshalingStub : CORBA.ObjectMarshalingStub, interfaces.indexing.indexer_callback, CORBA.Object,interfaces.indexing.indexer_callbackOperations
	{
		public static System.Type OperationsClass_ = typeof(indexer_callbackOperations);
        private static string[] __ids = new string[] { 
		"IDL:interfaces/indexing/indexer_callback:1.1"
		};
		public override System.String[] GetRepIds_()
		{
			return __ids;
		}


		public void ReturnDocument(byte[] doc)
		{
			while(true)
			{
				if(!IsLocal_())
				{
					CORBA.OutputStream output = null;
					CORBA.InputStream input = null;
					try
					{
						// The operation name and argument order must match what the server
						// unmarshals; the document bytes are encoded by rts_documentHelper.
						output = Request_("return_document", true);
						torrero.documentmessagesNS.rts_documentHelper.Write(output, doc);
						input = Invoke_(output);
						return;
					}
					catch(CORBA.ApplicationException ex)
					{
						CORBA.InputStream xx = ex.GetInputStream();
						System.String _id = ex.GetRepId();
						// internal_error is the only declared user exception; any other ID is
						// rethrown as CORBA.UNKNOWN, which names that ID.
						if(_id.Equals(internal_errorHelper.GetRepId()))
							throw internal_errorHelper.Read(xx);
						throw new CORBA.UNKNOWN("Unexpected User Exception: "+_id);
					}
					catch(CORBA.RemarshalException)
					{
						// The request must be built again, so the loop restarts and re-checks
						// IsLocal_.
						continue;
					}					
					finally
					{
						ReleaseReply_(input);
					}
				}
				else
				{
                    PortableServer.ServantObject so = ServantPreInvoke_("return_document", OperationsClass_);
					// No servant came back, so the loop runs again and decides afresh between the
					// local and remote paths.
					if(so == null)
						continue;
                    indexer_callbackOperations servant =
                        (indexer_callbackOperations)so.Servant;
					try
					{
						servant.ReturnDocument(doc);
						so.NormalCompletion();
					}
					catch(interfaces.indexing.internal_error ex)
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
					    // Runs after success or failure and pairs with every successful
					    // ServantPreInvoke_.
					    ServantPostInvoke_(so);
    				}
				}
				return;
			}
		}
	}// class indexer_callbackMarshalingStub
}// interfaces.indexing
