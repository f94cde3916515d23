/// <summary>
/// MarshalByRef Stub class for: interfaces.indexing.session_factory
/// 
/// </summary>
namespace interfaces.indexing
{
	using System;

	/// <summary>
	/// Stub for session_factory, built by session_factoryHelper. CreateSession and CloseSession
	/// follow the same retry loop as the session stub, choosing on each pass between a remote
	/// request and a direct servant call.
	/// </summary>
	public class session_factoryMarshalingStub : CORBA.ObjectMarshalingStub, interfaces.indexing.session_factory, CORBA.Object,interfaces.indexing.session_factoryOperations
	{
		public static System.Type OperationsClass_ = typeof(session_factoryOperations);
        private static string[] __ids = new string[] { 
		"IDL:interfaces/indexing/session_factory:1.1"
		};
		public override System.String[] GetRepIds_()
		{
			return __ids;
		}


		/// <summary>
		/// client_id goes out as a CORBA long. The remote reply is a session reference decoded by
		/// sessionHelper.Read, which applies the unchecked narrow to it.
		/// </summary>
		public interfaces.indexing.session CreateSession(int client_id)
		{
			while(true)
			{
				if(!IsLocal_())
				{
					CORBA.OutputStream output = null;
					CORBA.InputStream input = null;
					try
					{
						output = Request_("create_session", true);
						output.WriteLong(client_id);
						input = Invoke_(output);
						interfaces.indexing.session _result = interfaces.indexing.sessionHelper.Read(input);
						return _result;
					}
					catch(CORBA.ApplicationException ex)
					{
						CORBA.InputStream xx = ex.GetInputStream();
						System.String _id = ex.GetRepId();
						// The two declared failures, invalid_client_id_error and
						// client_already_running_error, are rebuilt from the reply; anything else
						// becomes UNKNOWN.
						if(_id.Equals(invalid_client_id_errorHelper.GetRepId()))
							throw invalid_client_id_errorHelper.Read(xx);
						if(_id.Equals(client_already_running_errorHelper.GetRepId()))
							throw client_already_running_errorHelper.Read(xx);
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
                    PortableServer.ServantObject so = ServantPreInvoke_("create_session", OperationsClass_);
					// No local servant is available, so the loop goes round again and re-tests
					// IsLocal_.
					if(so == null)
						continue;
                    session_factoryOperations servant =
                        (session_factoryOperations)so.Servant;
					try
					{
						// In the local case the servant's session object is returned as is, with
						// no narrowing and no stub.
						interfaces.indexing.session result = servant.CreateSession(client_id);
						so.NormalCompletion();
						return result;
					}
					catch(interfaces.indexing.invalid_client_id_error ex)
					{
						so.ExceptionalCompletion(ex);
						throw;
					}
					catch(interfaces.indexing.client_already_running_error ex)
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
			}
		}
		/// <summary>
		/// Only invalid_client_id_error is declared, so a client_already_running_error from the
		/// server would arrive as UNKNOWN.
		/// </summary>
		public void CloseSession(int client_id)
		{
			while(true)
			{
				if(!IsLocal_())
				{
					CORBA.OutputStream output = null;
					CORBA.InputStream input = null;
					try
					{
						// The request carries only client_id, and the reply carries no value.
						output = Request_("close_session", true);
						output.WriteLong(client_id);
						input = Invoke_(output);
						return;
					}
					catch(CORBA.ApplicationException ex)
					{
						CORBA.InputStream xx = ex.GetInputStream();
						System.String _id = ex.GetRepId();
						if(_id.Equals(invalid_client_id_errorHelper.GetRepId()))
							throw invalid_client_id_errorHelper.Read(xx);
						throw new CORBA.UNKNOWN("Unexpected User Exception: "+_id);
					}
					catch(CORBA.RemarshalException)
					{
						continue;
					}					
					finally
					{
						// Releases the reply on every exit path, including the retry; input is
						// null if Invoke_ threw.
						ReleaseReply_(input);
					}
				}
				else
				{
                    PortableServer.ServantObject so = ServantPreInvoke_("close_session", OperationsClass_);
					if(so == null)
						continue;
                    session_factoryOperations servant =
                        (session_factoryOperations)so.Servant;
					try
					{
						servant.CloseSession(client_id);
						so.NormalCompletion();
					}
					catch(interfaces.indexing.invalid_client_id_error ex)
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
					    // Pairs with ServantPreInvoke_ after success or failure.
					    ServantPostInvoke_(so);
    				}
				}
				// Reached after the local call completes.
				return;
			}
		}
	}// class session_factoryMarshalingStub
}// interfaces.indexing
