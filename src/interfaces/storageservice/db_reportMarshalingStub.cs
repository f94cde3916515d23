namespace interfaces.storageservice {

	/// <summary>
	/// Client-side stub for db_report. Its operations return nothing, so each loop ends with break
	/// instead of return.
	/// </summary>
	public class db_reportMarshalingStub : CORBA.ObjectMarshalingStub, db_report {

		/// <summary>
		/// List of all repository Ids this servant implements.
		/// </summary>
		private static string[] __ids = new string[] {
			"IDL:interfaces/storageservice/db_report:1.1"
		};

		/// <summary>
		/// Provides a list of inherited repository IDs. See POA::get_all_interfaces().
		/// </summary>
		public override string[] GetRepIds_() {
			// Returns the shared static array itself, so it must not be modified.
			return __ids;
		}

		/// <summary>
		/// Marshaling code for method: report
		/// </summary>
		public void Report(byte[] record) {
			// The loop repeats on RemarshalException or when no local servant is obtained.
			// Otherwise it runs once.
			do /* remarshal if needed */ {
				// remote or local method invokation?
				if (!this.IsLocal_()) {
					// setup a remote method invocation
					CORBA.OutputStream _output = null;
					CORBA.InputStream _input = null;

					try {
						// call the _request() operation from the parent ObjectMarshalingStub to start marshaling method parameters
						_output = this.Request_("report", true);
						{
							// we push the next argument onto the stack
							torrero.storageserviceNS.db_recordsetHelper.Write(_output, record);
							// invoke the remote method; output data is available as response
							_input = this.Invoke_(_output);
						}
					} catch (CORBA.ApplicationException _ex) {
						CORBA.InputStream _exinput = _ex.GetInputStream();
						string _exid = _ex.GetRepId();

						if (_exid.Equals(interfaces.storageservice.internal_errorHelper.GetRepId())) {
							throw interfaces.storageservice.internal_errorHelper.Read(_exinput);
						}
						if (_exid.Equals(interfaces.storageservice.key_too_longHelper.GetRepId())) {
							throw interfaces.storageservice.key_too_longHelper.Read(_exinput);
						}
						throw new CORBA.UNKNOWN("Unexpected User Exception: " + _exid);
					} catch (CORBA.RemarshalException _rm) {
						// remarshal
						continue;
					} finally {
						// Runs on every exit, including continue. _input is null if Invoke_ never
						// returned.
						this.ReleaseReply_(_input);
					}
				} else {
					// do a local method invokation and return
					PortableServer.ServantObject _so = this.ServantPreInvoke_("report", OperationsClass_);

					// With no servant obtained, the loop starts again and re-checks IsLocal_.
					if (_so == null) {
						// something isn't right.
						continue;
					}

					interfaces.storageservice.db_reportOperations _self = (interfaces.storageservice.db_reportOperations) _so.Servant;

					try {
						// invoke the servant method with the same name
						_self.Report(record);
						// since there is no result, there is nothing to copy back out via the output.marshal
						_so.NormalCompletion();
					} catch (interfaces.storageservice.internal_error _ex) {
						_so.ExceptionalCompletion(_ex);
						throw _ex;
					} catch (interfaces.storageservice.key_too_long _ex) {
						_so.ExceptionalCompletion(_ex);
						throw _ex;
					} catch (System.Exception _ex) {
						_so.ExceptionalCompletion(_ex);
						throw _ex;
					} finally {
						// post-invokation processing
						this.ServantPostInvoke_(_so);
					}
				}
				// cool... success
				break;
			} while (true);
		}

		/// <summary>
		/// Marshaling code for method: report_list
		/// </summary>
		public void ReportList(byte[] records) {
			// Same pattern as Report, but the byte array is written with the recordset list
			// helper, matching what the servant side reads.
			do /* remarshal if needed */ {
				// remote or local method invokation?
				if (!this.IsLocal_()) {
					// setup a remote method invocation
					CORBA.OutputStream _output = null;
					CORBA.InputStream _input = null;

					try {
						// call the _request() operation from the parent ObjectMarshalingStub to start marshaling method parameters
						_output = this.Request_("report_list", true);
						{
							// we push the next argument onto the stack
							torrero.storageserviceNS.db_recordsetlistHelper.Write(_output, records);
							// invoke the remote method; output data is available as response
							_input = this.Invoke_(_output);
						}
					} catch (CORBA.ApplicationException _ex) {
						CORBA.InputStream _exinput = _ex.GetInputStream();
						string _exid = _ex.GetRepId();

						if (_exid.Equals(interfaces.storageservice.key_too_longHelper.GetRepId())) {
							throw interfaces.storageservice.key_too_longHelper.Read(_exinput);
						}
						if (_exid.Equals(interfaces.storageservice.internal_errorHelper.GetRepId())) {
							throw interfaces.storageservice.internal_errorHelper.Read(_exinput);
						}
						throw new CORBA.UNKNOWN("Unexpected User Exception: " + _exid);
					} catch (CORBA.RemarshalException _rm) {
						// remarshal
						continue;
					} finally {
						this.ReleaseReply_(_input);
					}
				} else {
					// do a local method invokation and return
					PortableServer.ServantObject _so = this.ServantPreInvoke_("report_list", OperationsClass_);

					if (_so == null) {
						// something isn't right.
						continue;
					}

					interfaces.storageservice.db_reportOperations _self = (interfaces.storageservice.db_reportOperations) _so.Servant;

					try {
						// invoke the servant method with the same name
						_self.ReportList(records);
						// since there is no result, there is nothing to copy back out via the output.marshal
						_so.NormalCompletion();
					} catch (interfaces.storageservice.key_too_long _ex) {
						_so.ExceptionalCompletion(_ex);
						throw _ex;
					} catch (interfaces.storageservice.internal_error _ex) {
						_so.ExceptionalCompletion(_ex);
						throw _ex;
					} catch (System.Exception _ex) {
						_so.ExceptionalCompletion(_ex);
						throw _ex;
					} finally {
						// post-invokation processing
						this.ServantPostInvoke_(_so);
					}
				}
				// cool... success
				break;
			} while (true);
		}

		/// <summary>
		/// Marshaling code for method: flush
		/// </summary>
		public void Flush() {
			// flush carries no arguments, so the request holds only the operation name. Only
			// internal_error is rebuilt.
			do /* remarshal if needed */ {
				// remote or local method invokation?
				if (!this.IsLocal_()) {
					// setup a remote method invocation
					CORBA.OutputStream _output = null;
					CORBA.InputStream _input = null;

					try {
						// call the _request() operation from the parent ObjectMarshalingStub to start marshaling method parameters
						_output = this.Request_("flush", true);
						{
							// invoke the remote method; output data is available as response
							_input = this.Invoke_(_output);
						}
					} catch (CORBA.ApplicationException _ex) {
						CORBA.InputStream _exinput = _ex.GetInputStream();
						string _exid = _ex.GetRepId();

						if (_exid.Equals(interfaces.storageservice.internal_errorHelper.GetRepId())) {
							throw interfaces.storageservice.internal_errorHelper.Read(_exinput);
						}
						throw new CORBA.UNKNOWN("Unexpected User Exception: " + _exid);
					} catch (CORBA.RemarshalException _rm) {
						// remarshal
						continue;
					} finally {
						this.ReleaseReply_(_input);
					}
				} else {
					// do a local method invokation and return
					PortableServer.ServantObject _so = this.ServantPreInvoke_("flush", OperationsClass_);

					if (_so == null) {
						// something isn't right.
						continue;
					}

					interfaces.storageservice.db_reportOperations _self = (interfaces.storageservice.db_reportOperations) _so.Servant;

					try {
						// invoke the servant method with the same name
						_self.Flush();
						// since there is no result, there is nothing to copy back out via the output.marshal
						_so.NormalCompletion();
					} catch (interfaces.storageservice.internal_error _ex) {
						_so.ExceptionalCompletion(_ex);
						throw _ex;
					} catch (System.Exception _ex) {
						_so.ExceptionalCompletion(_ex);
						throw _ex;
					} finally {
						// post-invokation processing
						this.ServantPostInvoke_(_so);
					}
				}
				// cool... success
				break;
			} while (true);
		}

		/// <summary>
		/// This is public static and not readonly, and it is passed to every ServantPreInvoke_ in
		/// this class.
		/// </summary>
		public static System.Type OperationsClass_ = typeof(db_reportOperations);
	}
}
