/*
 * Client-side proxy for the remote configuration interface. Each of its five void operations
 * either marshals its arguments into a request and sends it through the base stub, or, when the
 * target is collocated, calls the servant directly between pre- and post-invoke hooks. Each method
 * loops, so a remarshal request or an unavailable local servant restarts the call from the
 * local-or-remote decision. Arguments are written in the order the matching skeleton reads them,
 * so the two must change together. No operation declares user exceptions, so any user exception
 * that arrives becomes UNKNOWN.
 */
using System;
using CORBA;
using PortableServer;
using interfaces.statusservice;


namespace interfaces.statusservice {
	/// <summary>
	/// CLASS summary imported from OMG IDL : Represents the CORBA IDL interface 'configuration'.
	/// Interface configuration.
	/// </summary>
	public class configurationMarshalingStub : ObjectMarshalingStub, configuration, CORBA.Object, configurationOperations
	{
		/// <summary>
		/// Repository id reported by GetRepIds_. It matches the id listed by configurationPOA,
		/// including the 1.1 version suffix.
		/// </summary>
		private new static String[] _ob_ids_ = new String[] 
		{
			"IDL:interfaces/statusservice/configuration:1.1",

		};

		public override String[] GetRepIds_() {
			return _ob_ids_;
		}

		/// <summary>
		/// Passed to ServantPreInvoke_ on the collocated path. It names the operations interface
		/// that the local servant is cast to.
		/// </summary>
		public static new Type OperationsClass_ = typeof(configurationOperations);

		/// <summary>
		/// METHOD set_configuration.
		/// </summary>
		public void SetConfiguration (int sscount, int ftlevel) {
			// The loop ends only through return or a thrown exception. Each continue restarts the
			// whole call and re-evaluates IsLocal_.
			while(true) {
			// Remote path, taken when the object is not collocated.
			if (!IsLocal_()) {
				OutputStream _output = null;
				InputStream _input = null;
				try {
// Marshalling
					_output = Request_("set_configuration", true);
					_output.WriteLong(sscount);
					_output.WriteLong(ftlevel);
// Invoking
					_input = base.Invoke_(_output);
				} catch (CORBA.ApplicationException _appEx) {
					// set_configuration declares no user exceptions, so any that arrives is
					// reported as UNKNOWN with its repository id appended to the message.
					InputStream _exInput = _appEx.GetInputStream();
					String _exName = _appEx.GetRepId();
					throw new UNKNOWN("Unexpected User Exception: " + _exName);
				} catch (RemarshalException) {
					// A remarshal request means the call must be sent again, so the loop starts
					// over and rebuilds the request.
					continue;
				} finally {
					// Runs on every exit, including when Invoke_ threw and _input is still null.
					ReleaseReply_(_input);
				}
			} else {
				// Collocated path. A null ServantObject means the servant cannot be used
				// in-process at the moment, so the loop retries.
				ServantObject servObj = ServantPreInvoke_("set_configuration", OperationsClass_);
				if (servObj == null) {
					continue;
				}
				configurationOperations _self = (configurationOperations) servObj.Servant;

				try {
					_self.SetConfiguration( sscount, ftlevel);
					// The outcome is reported before the finally block runs. On failure the
					// exception is rethrown to the caller after ExceptionalCompletion.
					servObj.NormalCompletion();
				} catch (System.Exception e) {
					servObj.ExceptionalCompletion(e);
					throw e;
				} finally {
					// Always runs after a non-null ServantPreInvoke_ result, pairing with it.
					ServantPostInvoke_(servObj);
				}
			}
			return;

			}
		}

		/// <summary>
		/// METHOD status_change.
		/// </summary>
		public void StatusChange (int id, bool up) {
			while(true) {
			if (!IsLocal_()) {
				OutputStream _output = null;
				InputStream _input = null;
				try {
// Marshalling
					_output = Request_("status_change", true);
					// Same pattern as SetConfiguration. id goes out as a long and up as a boolean,
					// the order in which status_change is read on the server.
					_output.WriteLong(id);
					_output.WriteBoolean(up);
// Invoking
					_input = base.Invoke_(_output);
				} catch (CORBA.ApplicationException _appEx) {
					InputStream _exInput = _appEx.GetInputStream();
					String _exName = _appEx.GetRepId();
					throw new UNKNOWN("Unexpected User Exception: " + _exName);
				} catch (RemarshalException) {
					continue;
				} finally {
					ReleaseReply_(_input);
				}
			} else {
				ServantObject servObj = ServantPreInvoke_("status_change", OperationsClass_);
				if (servObj == null) {
					continue;
				}
				configurationOperations _self = (configurationOperations) servObj.Servant;

				try {
					_self.StatusChange( id, up);
					servObj.NormalCompletion();
				} catch (System.Exception e) {
					servObj.ExceptionalCompletion(e);
					throw e;
				} finally {
					ServantPostInvoke_(servObj);
				}
			}
			return;

			}
		}

		/// <summary>
		/// METHOD shutdown.
		/// </summary>
		public void Shutdown () {
			while(true) {
			// Shutdown sends a request carrying only the operation name and no arguments.
			if (!IsLocal_()) {
				OutputStream _output = null;
				InputStream _input = null;
				try {
// Marshalling
					_output = Request_("shutdown", true);
// Invoking
					_input = base.Invoke_(_output);
				} catch (CORBA.ApplicationException _appEx) {
					InputStream _exInput = _appEx.GetInputStream();
					String _exName = _appEx.GetRepId();
					throw new UNKNOWN("Unexpected User Exception: " + _exName);
				} catch (RemarshalException) {
					continue;
				} finally {
					ReleaseReply_(_input);
				}
			} else {
				ServantObject servObj = ServantPreInvoke_("shutdown", OperationsClass_);
				if (servObj == null) {
					continue;
				}
				configurationOperations _self = (configurationOperations) servObj.Servant;

				try {
					_self.Shutdown();
					servObj.NormalCompletion();
				} catch (System.Exception e) {
					servObj.ExceptionalCompletion(e);
					throw e;
				} finally {
					ServantPostInvoke_(servObj);
				}
			}
			return;

			}
		}

		/// <summary>
		/// METHOD set_index_engine_config.
		/// </summary>
		public void SetIndexEngineConfig (int index_column_count) {
			while(true) {
			if (!IsLocal_()) {
				OutputStream _output = null;
				InputStream _input = null;
				try {
// Marshalling
					_output = Request_("set_index_engine_config", true);
					// The single column count is the whole request body.
					_output.WriteLong(index_column_count);
// Invoking
					_input = base.Invoke_(_output);
				} catch (CORBA.ApplicationException _appEx) {
					InputStream _exInput = _appEx.GetInputStream();
					String _exName = _appEx.GetRepId();
					throw new UNKNOWN("Unexpected User Exception: " + _exName);
				} catch (RemarshalException) {
					continue;
				} finally {
					ReleaseReply_(_input);
				}
			} else {
				ServantObject servObj = ServantPreInvoke_("set_index_engine_config", OperationsClass_);
				if (servObj == null) {
					continue;
				}
				configurationOperations _self = (configurationOperations) servObj.Servant;

				try {
					_self.SetIndexEngineConfig( index_column_count);
					servObj.NormalCompletion();
				} catch (System.Exception e) {
					servObj.ExceptionalCompletion(e);
					throw e;
				} finally {
					ServantPostInvoke_(servObj);
				}
			}
			return;

			}
		}

		/// <summary>
		/// METHOD index_engine_status_change.
		/// </summary>
		public void IndexEngineStatusChange (int rts_column, bool up) {
			while(true) {
			if (!IsLocal_()) {
				OutputStream _output = null;
				InputStream _input = null;
				try {
// Marshalling
					_output = Request_("index_engine_status_change", true);
					// Writes rts_column and then up, matching the read order for
					// index_engine_status_change in the skeleton.
					_output.WriteLong(rts_column);
					_output.WriteBoolean(up);
// Invoking
					_input = base.Invoke_(_output);
				} catch (CORBA.ApplicationException _appEx) {
					InputStream _exInput = _appEx.GetInputStream();
					String _exName = _appEx.GetRepId();
					throw new UNKNOWN("Unexpected User Exception: " + _exName);
				} catch (RemarshalException) {
					continue;
				} finally {
					ReleaseReply_(_input);
				}
			} else {
				ServantObject servObj = ServantPreInvoke_("index_engine_status_change", OperationsClass_);
				if (servObj == null) {
					continue;
				}
				configurationOperations _self = (configurationOperations) servObj.Servant;

				try {
					_self.IndexEngineStatusChange( rts_column, up);
					servObj.NormalCompletion();
				} catch (System.Exception e) {
					servObj.ExceptionalCompletion(e);
					throw e;
				} finally {
					ServantPostInvoke_(servObj);
				}
			}
			return;

			}
		}
	}
} // namespace interfaces.statusservice
