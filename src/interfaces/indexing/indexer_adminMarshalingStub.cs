/*
 * Client-side proxy for the indexer_admin interface. Each of its sixteen operations either sends
 * one request through the CORBA runtime or calls the servant directly when the target object lives
 * in the same process. Every method runs the same retry loop: it picks the remote or the
 * in-process path on each pass, starts over on a remarshal request or when no servant object is
 * returned, and leaves only by returning or throwing. Remote calls marshal at most one argument, a
 * 32-bit IDL long or a string, under the IDL operation name, and read nothing from the reply. On
 * the remote path the only user exception decoded is internal_error and any other becomes
 * CORBA.UNKNOWN, while the in-process path lets every exception through to the caller.
 */
using System;

namespace interfaces.indexing {
	/// <summary>
	/// IsLocal_, Request_, Invoke_, ReleaseReply_ and the servant pre/post-invoke calls used below
	/// are not declared here, so they come from CORBA.ObjectMarshalingStub.
	/// </summary>
	public class indexer_adminMarshalingStub: CORBA.ObjectMarshalingStub, indexer_admin {
		/// <summary>
		/// Returns the shared static __ids array itself, not a copy, so a caller that changes it
		/// changes it for every instance.
		/// </summary>
		public override System.String[] GetRepIds_() => __ids;
		/// <summary>
		/// Passed to every ServantPreInvoke_ call as the expected operations type, and the servant
		/// that comes back is cast to that same interface.
		/// </summary>
		public static System.Type OperationsClass_ = typeof(indexer_adminOperations);
		/// <summary>
		/// Holds one repository ID, for version 1.1 of the interface, and it is the only ID
		/// GetRepIds_ reports.
		/// </summary>
		static System.String[] __ids = { "IDL:interfaces/indexing/indexer_admin:1.1"};
		/// <summary>
		/// Sends seconds as an IDL long under set_smallest_index_delay, or passes it straight to
		/// the local servant. No range check is made here, so zero or negative values reach the
		/// server unchanged.
		/// </summary>
		public void SetSmallestIndexDelay(Int32 seconds) {
			// Each pass re-checks IsLocal_, so a retry after a remarshal or a null servant object
			// may take the other path. The loop ends only through return or a thrown exception.
			while(true) {
				if (!IsLocal_()) {
					CORBA.OutputStream output_ = null;
					CORBA.InputStream input_ = null;
					try {
						// The true argument asks for a reply, so the call does not complete until
						// the server answers or fails. A fresh request is built on every pass of
						// the loop.
						output_ = Request_("set_smallest_index_delay", true);
						output_.WriteLong(seconds);
						// The reply carries no data, so input_ is kept only so that ReleaseReply_
						// in the finally block can release it.
						input_ = Invoke_(output_);
						// Returning from inside try still runs the finally block, so the reply is
						// released before control goes back to the caller.
						return;
					} catch (CORBA.ApplicationException ex_) {
						// A user exception raised by the server arrives as ApplicationException,
						// with its body still unread in this stream and its type named by a
						// repository ID.
						CORBA.InputStream input__ = ex_.GetInputStream();
						System.String id_ = ex_.GetRepId();
						// internal_error is the only user exception this method recognises: when
						// the IDs match, its fields are decoded from the stream into a typed
						// exception, which is then thrown.
						if (id_.Equals(interfaces.indexing.internal_errorHelper.GetRepId())) throw interfaces.indexing.internal_errorHelper.Read(input__);
						// Any other user exception ID cannot be decoded here, so it is reported as
						// CORBA.UNKNOWN with the ID carried in the message text.
						throw new CORBA.UNKNOWN("Unexpected User Exception: " + id_);
					} catch (CORBA.RemarshalException) {
						// The runtime asks for the request to be sent again. The continue restarts
						// the loop, which rebuilds and re-marshals the request from the original
						// argument.
						continue;
					} finally {
						// Runs on every exit, including a remarshal retry. input_ is still null
						// when Request_ or Invoke_ threw before a reply came back.
						ReleaseReply_(input_);
					}
				} else {
					// Asks the runtime for the servant behind this reference, checked against
					// OperationsClass_ and under the same operation name the remote path uses.
					PortableServer.ServantObject so_ = ServantPreInvoke_("set_smallest_index_delay", OperationsClass_);
					// A null result means no servant object is available for this call, so the
					// loop starts over and evaluates IsLocal_ again.
					if (so_ == null) continue;
					indexer_adminOperations servant_ = (indexer_adminOperations)so_.Servant;
					try {
						servant_.SetSmallestIndexDelay(seconds);
						// Reached only when the servant returned without throwing.
						so_.NormalCompletion();
					} catch (System.Exception e) {
						// ExceptionalCompletion is told of the failure before the exception
						// leaves. internal_error is rethrown as that same object and every other
						// exception by a bare throw, so no exception is swallowed.
						so_.ExceptionalCompletion(e);
						interfaces.indexing.internal_error ex = e as interfaces.indexing.internal_error;
						if(ex != null) throw ex;
						throw;
					} finally {
						// Pairs with ServantPreInvoke_ and runs whether the servant returned or
						// threw. It does not run when the pre-invoke returned null, because that
						// continue comes before this try.
						ServantPostInvoke_(so_);
					}
					return;
				}
			}
		}
		/// <summary>
		/// Same loop as SetSmallestIndexDelay, under set_blacklist_interval: seconds goes out as a
		/// 32-bit IDL long, or straight to the servant, with no range check.
		/// </summary>
		public void SetBlacklistInterval(Int32 seconds) {
			while(true) {
				if (!IsLocal_()) {
					CORBA.OutputStream output_ = null;
					CORBA.InputStream input_ = null;
					try {
						output_ = Request_("set_blacklist_interval", true);
						output_.WriteLong(seconds);
						input_ = Invoke_(output_);
						return;
					} catch (CORBA.ApplicationException ex_) {
						CORBA.InputStream input__ = ex_.GetInputStream();
						System.String id_ = ex_.GetRepId();
						if (id_.Equals(interfaces.indexing.internal_errorHelper.GetRepId())) throw interfaces.indexing.internal_errorHelper.Read(input__);
						throw new CORBA.UNKNOWN("Unexpected User Exception: " + id_);
					} catch (CORBA.RemarshalException) {
						continue;
					} finally {
						ReleaseReply_(input_);
					}
				} else {
					PortableServer.ServantObject so_ = ServantPreInvoke_("set_blacklist_interval", OperationsClass_);
					if (so_ == null) continue;
					indexer_adminOperations servant_ = (indexer_adminOperations)so_.Servant;
					try {
						servant_.SetBlacklistInterval(seconds);
						so_.NormalCompletion();
					} catch (System.Exception e) {
						so_.ExceptionalCompletion(e);
						interfaces.indexing.internal_error ex = e as interfaces.indexing.internal_error;
						if(ex != null) throw ex;
						throw;
					} finally {
						ServantPostInvoke_(so_);
					}
					return;
				}
			}
		}
		/// <summary>
		/// Sends seconds under set_property_update_interval. Retry, reply release and exception
		/// mapping match SetSmallestIndexDelay, and internal_error is the only decoded user
		/// exception.
		/// </summary>
		public void SetPropertyUpdateInterval(Int32 seconds) {
			while(true) {
				if (!IsLocal_()) {
					CORBA.OutputStream output_ = null;
					CORBA.InputStream input_ = null;
					try {
						output_ = Request_("set_property_update_interval", true);
						output_.WriteLong(seconds);
						input_ = Invoke_(output_);
						return;
					} catch (CORBA.ApplicationException ex_) {
						CORBA.InputStream input__ = ex_.GetInputStream();
						System.String id_ = ex_.GetRepId();
						if (id_.Equals(interfaces.indexing.internal_errorHelper.GetRepId())) throw interfaces.indexing.internal_errorHelper.Read(input__);
						throw new CORBA.UNKNOWN("Unexpected User Exception: " + id_);
					} catch (CORBA.RemarshalException) {
						continue;
					} finally {
						ReleaseReply_(input_);
					}
				} else {
					PortableServer.ServantObject so_ = ServantPreInvoke_("set_property_update_interval", OperationsClass_);
					if (so_ == null) continue;
					indexer_adminOperations servant_ = (indexer_adminOperations)so_.Servant;
					try {
						servant_.SetPropertyUpdateInterval(seconds);
						so_.NormalCompletion();
					} catch (System.Exception e) {
						so_.ExceptionalCompletion(e);
						interfaces.indexing.internal_error ex = e as interfaces.indexing.internal_error;
						if(ex != null) throw ex;
						throw;
					} finally {
						ServantPostInvoke_(so_);
					}
					return;
				}
			}
		}
		/// <summary>
		/// Marshals seconds as an IDL long under set_delete_docs_interval. On the local path the
		/// value is passed unchanged to SetDeleteDocsInterval on the servant.
		/// </summary>
		public void SetDeleteDocsInterval(Int32 seconds) {
			while(true) {
				if (!IsLocal_()) {
					CORBA.OutputStream output_ = null;
					CORBA.InputStream input_ = null;
					try {
						output_ = Request_("set_delete_docs_interval", true);
						output_.WriteLong(seconds);
						input_ = Invoke_(output_);
						return;
					} catch (CORBA.ApplicationException ex_) {
						CORBA.InputStream input__ = ex_.GetInputStream();
						System.String id_ = ex_.GetRepId();
						if (id_.Equals(interfaces.indexing.internal_errorHelper.GetRepId())) throw interfaces.indexing.internal_errorHelper.Read(input__);
						throw new CORBA.UNKNOWN("Unexpected User Exception: " + id_);
					} catch (CORBA.RemarshalException) {
						continue;
					} finally {
						ReleaseReply_(input_);
					}
				} else {
					PortableServer.ServantObject so_ = ServantPreInvoke_("set_delete_docs_interval", OperationsClass_);
					if (so_ == null) continue;
					indexer_adminOperations servant_ = (indexer_adminOperations)so_.Servant;
					try {
						servant_.SetDeleteDocsInterval(seconds);
						so_.NormalCompletion();
					} catch (System.Exception e) {
						so_.ExceptionalCompletion(e);
						interfaces.indexing.internal_error ex = e as interfaces.indexing.internal_error;
						if(ex != null) throw ex;
						throw;
					} finally {
						ServantPostInvoke_(so_);
					}
					return;
				}
			}
		}
		/// <summary>
		/// The argument is named value rather than seconds but is marshaled the same way, as one
		/// IDL long under set_next_index_trigger.
		/// </summary>
		public void SetNextIndexTrigger(Int32 value) {
			while(true) {
				if (!IsLocal_()) {
					CORBA.OutputStream output_ = null;
					CORBA.InputStream input_ = null;
					try {
						output_ = Request_("set_next_index_trigger", true);
						output_.WriteLong(value);
						input_ = Invoke_(output_);
						return;
					} catch (CORBA.ApplicationException ex_) {
						CORBA.InputStream input__ = ex_.GetInputStream();
						System.String id_ = ex_.GetRepId();
						if (id_.Equals(interfaces.indexing.internal_errorHelper.GetRepId())) throw interfaces.indexing.internal_errorHelper.Read(input__);
						throw new CORBA.UNKNOWN("Unexpected User Exception: " + id_);
					} catch (CORBA.RemarshalException) {
						continue;
					} finally {
						ReleaseReply_(input_);
					}
				} else {
					PortableServer.ServantObject so_ = ServantPreInvoke_("set_next_index_trigger", OperationsClass_);
					if (so_ == null) continue;
					indexer_adminOperations servant_ = (indexer_adminOperations)so_.Servant;
					try {
						servant_.SetNextIndexTrigger(value);
						so_.NormalCompletion();
					} catch (System.Exception e) {
						so_.ExceptionalCompletion(e);
						interfaces.indexing.internal_error ex = e as interfaces.indexing.internal_error;
						if(ex != null) throw ex;
						throw;
					} finally {
						ServantPostInvoke_(so_);
					}
					return;
				}
			}
		}
		/// <summary>
		/// Marshals value as an IDL long under set_hours_until_remove. A remote user exception
		/// other than internal_error surfaces to the caller as CORBA.UNKNOWN.
		/// </summary>
		public void SetHoursUntilRemove(Int32 value) {
			while(true) {
				if (!IsLocal_()) {
					CORBA.OutputStream output_ = null;
					CORBA.InputStream input_ = null;
					try {
						output_ = Request_("set_hours_until_remove", true);
						output_.WriteLong(value);
						input_ = Invoke_(output_);
						return;
					} catch (CORBA.ApplicationException ex_) {
						CORBA.InputStream input__ = ex_.GetInputStream();
						System.String id_ = ex_.GetRepId();
						if (id_.Equals(interfaces.indexing.internal_errorHelper.GetRepId())) throw interfaces.indexing.internal_errorHelper.Read(input__);
						throw new CORBA.UNKNOWN("Unexpected User Exception: " + id_);
					} catch (CORBA.RemarshalException) {
						continue;
					} finally {
						ReleaseReply_(input_);
					}
				} else {
					PortableServer.ServantObject so_ = ServantPreInvoke_("set_hours_until_remove", OperationsClass_);
					if (so_ == null) continue;
					indexer_adminOperations servant_ = (indexer_adminOperations)so_.Servant;
					try {
						servant_.SetHoursUntilRemove(value);
						so_.NormalCompletion();
					} catch (System.Exception e) {
						so_.ExceptionalCompletion(e);
						interfaces.indexing.internal_error ex = e as interfaces.indexing.internal_error;
						if(ex != null) throw ex;
						throw;
					} finally {
						ServantPostInvoke_(so_);
					}
					return;
				}
			}
		}
		/// <summary>
		/// The only operation here whose argument is a string: query is written with WriteString
		/// under add_purge_query, while the local path hands the same string reference to the
		/// servant.
		/// </summary>
		public void AddPurgeQuery(System.String query) {
			while(true) {
				if (!IsLocal_()) {
					CORBA.OutputStream output_ = null;
					CORBA.InputStream input_ = null;
					try {
						output_ = Request_("add_purge_query", true);
						output_.WriteString(query);
						input_ = Invoke_(output_);
						return;
					} catch (CORBA.ApplicationException ex_) {
						CORBA.InputStream input__ = ex_.GetInputStream();
						System.String id_ = ex_.GetRepId();
						if (id_.Equals(interfaces.indexing.internal_errorHelper.GetRepId())) throw interfaces.indexing.internal_errorHelper.Read(input__);
						throw new CORBA.UNKNOWN("Unexpected User Exception: " + id_);
					} catch (CORBA.RemarshalException) {
						continue;
					} finally {
						ReleaseReply_(input_);
					}
				} else {
					PortableServer.ServantObject so_ = ServantPreInvoke_("add_purge_query", OperationsClass_);
					if (so_ == null) continue;
					indexer_adminOperations servant_ = (indexer_adminOperations)so_.Servant;
					try {
						servant_.AddPurgeQuery(query);
						so_.NormalCompletion();
					} catch (System.Exception e) {
						so_.ExceptionalCompletion(e);
						interfaces.indexing.internal_error ex = e as interfaces.indexing.internal_error;
						if(ex != null) throw ex;
						throw;
					} finally {
						ServantPostInvoke_(so_);
					}
					return;
				}
			}
		}
		/// <summary>
		/// Argument-free operation: the request holds only the operation name suspend, and the
		/// local path calls Suspend on the servant. The retry loop and exception mapping are the
		/// same as in the setters.
		/// </summary>
		public void Suspend() {
			while(true) {
				if (!IsLocal_()) {
					CORBA.OutputStream output_ = null;
					CORBA.InputStream input_ = null;
					try {
						output_ = Request_("suspend", true);
						input_ = Invoke_(output_);
						return;
					} catch (CORBA.ApplicationException ex_) {
						CORBA.InputStream input__ = ex_.GetInputStream();
						System.String id_ = ex_.GetRepId();
						if (id_.Equals(interfaces.indexing.internal_errorHelper.GetRepId())) throw interfaces.indexing.internal_errorHelper.Read(input__);
						throw new CORBA.UNKNOWN("Unexpected User Exception: " + id_);
					} catch (CORBA.RemarshalException) {
						continue;
					} finally {
						ReleaseReply_(input_);
					}
				} else {
					PortableServer.ServantObject so_ = ServantPreInvoke_("suspend", OperationsClass_);
					if (so_ == null) continue;
					indexer_adminOperations servant_ = (indexer_adminOperations)so_.Servant;
					try {
						servant_.Suspend();
						so_.NormalCompletion();
					} catch (System.Exception e) {
						so_.ExceptionalCompletion(e);
						interfaces.indexing.internal_error ex = e as interfaces.indexing.internal_error;
						if(ex != null) throw ex;
						throw;
					} finally {
						ServantPostInvoke_(so_);
					}
					return;
				}
			}
		}
		/// <summary>
		/// Argument-free call under resume. It follows the same remote/local loop and releases the
		/// reply on every exit.
		/// </summary>
		public void Resume() {
			while(true) {
				if (!IsLocal_()) {
					CORBA.OutputStream output_ = null;
					CORBA.InputStream input_ = null;
					try {
						output_ = Request_("resume", true);
						input_ = Invoke_(output_);
						return;
					} catch (CORBA.ApplicationException ex_) {
						CORBA.InputStream input__ = ex_.GetInputStream();
						System.String id_ = ex_.GetRepId();
						if (id_.Equals(interfaces.indexing.internal_errorHelper.GetRepId())) throw interfaces.indexing.internal_errorHelper.Read(input__);
						throw new CORBA.UNKNOWN("Unexpected User Exception: " + id_);
					} catch (CORBA.RemarshalException) {
						continue;
					} finally {
						ReleaseReply_(input_);
					}
				} else {
					PortableServer.ServantObject so_ = ServantPreInvoke_("resume", OperationsClass_);
					if (so_ == null) continue;
					indexer_adminOperations servant_ = (indexer_adminOperations)so_.Servant;
					try {
						servant_.Resume();
						so_.NormalCompletion();
					} catch (System.Exception e) {
						so_.ExceptionalCompletion(e);
						interfaces.indexing.internal_error ex = e as interfaces.indexing.internal_error;
						if(ex != null) throw ex;
						throw;
					} finally {
						ServantPostInvoke_(so_);
					}
					return;
				}
			}
		}
		/// <summary>
		/// Sends an empty request under suspend_indexing, or calls SuspendIndexing on a local
		/// servant, and retries on a remarshal or a null servant object.
		/// </summary>
		public void SuspendIndexing() {
			while(true) {
				if (!IsLocal_()) {
					CORBA.OutputStream output_ = null;
					CORBA.InputStream input_ = null;
					try {
						output_ = Request_("suspend_indexing", true);
						input_ = Invoke_(output_);
						return;
					} catch (CORBA.ApplicationException ex_) {
						CORBA.InputStream input__ = ex_.GetInputStream();
						System.String id_ = ex_.GetRepId();
						if (id_.Equals(interfaces.indexing.internal_errorHelper.GetRepId())) throw interfaces.indexing.internal_errorHelper.Read(input__);
						throw new CORBA.UNKNOWN("Unexpected User Exception: " + id_);
					} catch (CORBA.RemarshalException) {
						continue;
					} finally {
						ReleaseReply_(input_);
					}
				} else {
					PortableServer.ServantObject so_ = ServantPreInvoke_("suspend_indexing", OperationsClass_);
					if (so_ == null) continue;
					indexer_adminOperations servant_ = (indexer_adminOperations)so_.Servant;
					try {
						servant_.SuspendIndexing();
						so_.NormalCompletion();
					} catch (System.Exception e) {
						so_.ExceptionalCompletion(e);
						interfaces.indexing.internal_error ex = e as interfaces.indexing.internal_error;
						if(ex != null) throw ex;
						throw;
					} finally {
						ServantPostInvoke_(so_);
					}
					return;
				}
			}
		}
		/// <summary>
		/// Empty request under resume_indexing. internal_error from the server is decoded and
		/// thrown, and other user exceptions become CORBA.UNKNOWN.
		/// </summary>
		public void ResumeIndexing() {
			while(true) {
				if (!IsLocal_()) {
					CORBA.OutputStream output_ = null;
					CORBA.InputStream input_ = null;
					try {
						output_ = Request_("resume_indexing", true);
						input_ = Invoke_(output_);
						return;
					} catch (CORBA.ApplicationException ex_) {
						CORBA.InputStream input__ = ex_.GetInputStream();
						System.String id_ = ex_.GetRepId();
						if (id_.Equals(interfaces.indexing.internal_errorHelper.GetRepId())) throw interfaces.indexing.internal_errorHelper.Read(input__);
						throw new CORBA.UNKNOWN("Unexpected User Exception: " + id_);
					} catch (CORBA.RemarshalException) {
						continue;
					} finally {
						ReleaseReply_(input_);
					}
				} else {
					PortableServer.ServantObject so_ = ServantPreInvoke_("resume_indexing", OperationsClass_);
					if (so_ == null) continue;
					indexer_adminOperations servant_ = (indexer_adminOperations)so_.Servant;
					try {
						servant_.ResumeIndexing();
						so_.NormalCompletion();
					} catch (System.Exception e) {
						so_.ExceptionalCompletion(e);
						interfaces.indexing.internal_error ex = e as interfaces.indexing.internal_error;
						if(ex != null) throw ex;
						throw;
					} finally {
						ServantPostInvoke_(so_);
					}
					return;
				}
			}
		}
		/// <summary>
		/// Argument-free operation sent under suspend_docapi, with the same two-path retry loop.
		/// </summary>
		public void SuspendDocapi() {
			while(true) {
				if (!IsLocal_()) {
					CORBA.OutputStream output_ = null;
					CORBA.InputStream input_ = null;
					try {
						output_ = Request_("suspend_docapi", true);
						input_ = Invoke_(output_);
						return;
					} catch (CORBA.ApplicationException ex_) {
						CORBA.InputStream input__ = ex_.GetInputStream();
						System.String id_ = ex_.GetRepId();
						if (id_.Equals(interfaces.indexing.internal_errorHelper.GetRepId())) throw interfaces.indexing.internal_errorHelper.Read(input__);
						throw new CORBA.UNKNOWN("Unexpected User Exception: " + id_);
					} catch (CORBA.RemarshalException) {
						continue;
					} finally {
						ReleaseReply_(input_);
					}
				} else {
					PortableServer.ServantObject so_ = ServantPreInvoke_("suspend_docapi", OperationsClass_);
					if (so_ == null) continue;
					indexer_adminOperations servant_ = (indexer_adminOperations)so_.Servant;
					try {
						servant_.SuspendDocapi();
						so_.NormalCompletion();
					} catch (System.Exception e) {
						so_.ExceptionalCompletion(e);
						interfaces.indexing.internal_error ex = e as interfaces.indexing.internal_error;
						if(ex != null) throw ex;
						throw;
					} finally {
						ServantPostInvoke_(so_);
					}
					return;
				}
			}
		}
		/// <summary>
		/// Empty request under resume_docapi, or a direct ResumeDocapi call on the local servant.
		/// </summary>
		public void ResumeDocapi() {
			while(true) {
				if (!IsLocal_()) {
					CORBA.OutputStream output_ = null;
					CORBA.InputStream input_ = null;
					try {
						output_ = Request_("resume_docapi", true);
						input_ = Invoke_(output_);
						return;
					} catch (CORBA.ApplicationException ex_) {
						CORBA.InputStream input__ = ex_.GetInputStream();
						System.String id_ = ex_.GetRepId();
						if (id_.Equals(interfaces.indexing.internal_errorHelper.GetRepId())) throw interfaces.indexing.internal_errorHelper.Read(input__);
						throw new CORBA.UNKNOWN("Unexpected User Exception: " + id_);
					} catch (CORBA.RemarshalException) {
						continue;
					} finally {
						ReleaseReply_(input_);
					}
				} else {
					PortableServer.ServantObject so_ = ServantPreInvoke_("resume_docapi", OperationsClass_);
					if (so_ == null) continue;
					indexer_adminOperations servant_ = (indexer_adminOperations)so_.Servant;
					try {
						servant_.ResumeDocapi();
						so_.NormalCompletion();
					} catch (System.Exception e) {
						so_.ExceptionalCompletion(e);
						interfaces.indexing.internal_error ex = e as interfaces.indexing.internal_error;
						if(ex != null) throw ex;
						throw;
					} finally {
						ServantPostInvoke_(so_);
					}
					return;
				}
			}
		}
		/// <summary>
		/// Sends reset_index with no arguments. As in every method here, nothing is read from the
		/// reply, so success means only that no exception came back.
		/// </summary>
		public void ResetIndex() {
			while(true) {
				if (!IsLocal_()) {
					CORBA.OutputStream output_ = null;
					CORBA.InputStream input_ = null;
					try {
						output_ = Request_("reset_index", true);
						input_ = Invoke_(output_);
						return;
					} catch (CORBA.ApplicationException ex_) {
						CORBA.InputStream input__ = ex_.GetInputStream();
						System.String id_ = ex_.GetRepId();
						if (id_.Equals(interfaces.indexing.internal_errorHelper.GetRepId())) throw interfaces.indexing.internal_errorHelper.Read(input__);
						throw new CORBA.UNKNOWN("Unexpected User Exception: " + id_);
					} catch (CORBA.RemarshalException) {
						continue;
					} finally {
						ReleaseReply_(input_);
					}
				} else {
					PortableServer.ServantObject so_ = ServantPreInvoke_("reset_index", OperationsClass_);
					if (so_ == null) continue;
					indexer_adminOperations servant_ = (indexer_adminOperations)so_.Servant;
					try {
						servant_.ResetIndex();
						so_.NormalCompletion();
					} catch (System.Exception e) {
						so_.ExceptionalCompletion(e);
						interfaces.indexing.internal_error ex = e as interfaces.indexing.internal_error;
						if(ex != null) throw ex;
						throw;
					} finally {
						ServantPostInvoke_(so_);
					}
					return;
				}
			}
		}
		/// <summary>
		/// Argument-free call under force_cleanup, using the same retry, release and exception
		/// rules.
		/// </summary>
		public void ForceCleanup() {
			while(true) {
				if (!IsLocal_()) {
					CORBA.OutputStream output_ = null;
					CORBA.InputStream input_ = null;
					try {
						output_ = Request_("force_cleanup", true);
						input_ = Invoke_(output_);
						return;
					} catch (CORBA.ApplicationException ex_) {
						CORBA.InputStream input__ = ex_.GetInputStream();
						System.String id_ = ex_.GetRepId();
						if (id_.Equals(interfaces.indexing.internal_errorHelper.GetRepId())) throw interfaces.indexing.internal_errorHelper.Read(input__);
						throw new CORBA.UNKNOWN("Unexpected User Exception: " + id_);
					} catch (CORBA.RemarshalException) {
						continue;
					} finally {
						ReleaseReply_(input_);
					}
				} else {
					PortableServer.ServantObject so_ = ServantPreInvoke_("force_cleanup", OperationsClass_);
					if (so_ == null) continue;
					indexer_adminOperations servant_ = (indexer_adminOperations)so_.Servant;
					try {
						servant_.ForceCleanup();
						so_.NormalCompletion();
					} catch (System.Exception e) {
						so_.ExceptionalCompletion(e);
						interfaces.indexing.internal_error ex = e as interfaces.indexing.internal_error;
						if(ex != null) throw ex;
						throw;
					} finally {
						ServantPostInvoke_(so_);
					}
					return;
				}
			}
		}
		/// <summary>
		/// Empty request under reprocess_ft_store, or a direct ReprocessFtStore call on the local
		/// servant, wrapped in the pre- and post-invoke pair.
		/// </summary>
		public void ReprocessFtStore() {
			while(true) {
				if (!IsLocal_()) {
					CORBA.OutputStream output_ = null;
					CORBA.InputStream input_ = null;
					try {
						output_ = Request_("reprocess_ft_store", true);
						input_ = Invoke_(output_);
						return;
					} catch (CORBA.ApplicationException ex_) {
						CORBA.InputStream input__ = ex_.GetInputStream();
						System.String id_ = ex_.GetRepId();
						if (id_.Equals(interfaces.indexing.internal_errorHelper.GetRepId())) throw interfaces.indexing.internal_errorHelper.Read(input__);
						throw new CORBA.UNKNOWN("Unexpected User Exception: " + id_);
					} catch (CORBA.RemarshalException) {
						continue;
					} finally {
						ReleaseReply_(input_);
					}
				} else {
					PortableServer.ServantObject so_ = ServantPreInvoke_("reprocess_ft_store", OperationsClass_);
					if (so_ == null) continue;
					indexer_adminOperations servant_ = (indexer_adminOperations)so_.Servant;
					try {
						servant_.ReprocessFtStore();
						so_.NormalCompletion();
					} catch (System.Exception e) {
						so_.ExceptionalCompletion(e);
						interfaces.indexing.internal_error ex = e as interfaces.indexing.internal_error;
						if(ex != null) throw ex;
						throw;
					} finally {
						ServantPostInvoke_(so_);
					}
					return;
				}
			}
		}
	}
}
