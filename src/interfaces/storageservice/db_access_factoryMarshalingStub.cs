namespace interfaces.storageservice {

	/// <summary>
	/// Client-side stub for db_access_factory. Each operation either marshals a remote request or
	/// calls the servant directly when the reference is local.
	/// </summary>
	public class db_access_factoryMarshalingStub : CORBA.ObjectMarshalingStub, db_access_factory {

		/// <summary>
		/// List of all repository Ids this servant implements.
		/// </summary>
		private static string[] __ids = new string[] {
			"IDL:interfaces/storageservice/db_access_factory:1.1"
		};

		/// <summary>
		/// Provides a list of inherited repository IDs. See POA::get_all_interfaces().
		/// </summary>
		public override string[] GetRepIds_() {
			// Returns the shared static array itself, so it must not be modified.
			return __ids;
		}

		/// <summary>
		/// Marshaling code for method: get_random_read
		/// </summary>
		public db_random_read GetRandomRead(string table) {
			// The loop repeats only on RemarshalException or when no local servant is obtained.
			// Every successful path leaves through return.
			do /* remarshal if needed */ {
				// remote or local method invokation?
				if (!this.IsLocal_()) {
					// setup a remote method invocation
					CORBA.OutputStream _output = null;
					CORBA.InputStream _input = null;

					try {
						// call the _request() operation from the parent ObjectMarshalingStub to start marshaling method parameters
						_output = this.Request_("get_random_read", true);
						{
							// we push the next argument onto the stack
							_output.WriteString(table);
							// invoke the remote method; output data is available as response
							_input = this.Invoke_(_output);
							{
								// read return value from input
								db_random_read _that_result = interfaces.storageservice.db_random_readHelper.Read(_input);
								return _that_result;
							}
						}
					} catch (CORBA.ApplicationException _ex) {
						CORBA.InputStream _exinput = _ex.GetInputStream();
						string _exid = _ex.GetRepId();

						if (_exid.Equals(interfaces.storageservice.unknown_table_errorHelper.GetRepId())) {
							throw interfaces.storageservice.unknown_table_errorHelper.Read(_exinput);
						}
						throw new CORBA.UNKNOWN("Unexpected User Exception: " + _exid);
					} catch (CORBA.RemarshalException _rm) {
						// remarshal
						continue;
					} finally {
						// Runs on return, throw and continue alike. _input is still null if
						// Invoke_ never returned.
						this.ReleaseReply_(_input);
					}
				} else {
					// do a local method invokation and return
					PortableServer.ServantObject _so = this.ServantPreInvoke_("get_random_read", OperationsClass_);

					// With no servant obtained, the loop starts again and re-checks IsLocal_.
					if (_so == null) {
						// something isn't right.
						continue;
					}

					interfaces.storageservice.db_access_factoryOperations _self = (interfaces.storageservice.db_access_factoryOperations) _so.Servant;

					try {
						// invoke the servant method with the same name
						db_random_read result =	_self.GetRandomRead(table);
						// Completion is reported before returning. ServantPostInvoke_ in finally
						// always pairs with the ServantPreInvoke_ above, on success and failure.
						_so.NormalCompletion();
						return result;
					} catch (interfaces.storageservice.unknown_table_error _ex) {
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
			} while (true);
		}

		/// <summary>
		/// Marshaling code for method: get_sequential_read
		/// </summary>
		public db_sequential_read GetSequentialRead(string table) {
			// Same remote and local pattern as GetRandomRead, sending get_selected_read's table
			// name and mapping only unknown_table_error.
			do /* remarshal if needed */ {
				// remote or local method invokation?
				if (!this.IsLocal_()) {
					// setup a remote method invocation
					CORBA.OutputStream _output = null;
					CORBA.InputStream _input = null;

					try {
						// call the _request() operation from the parent ObjectMarshalingStub to start marshaling method parameters
						_output = this.Request_("get_sequential_read", true);
						{
							// we push the next argument onto the stack
							_output.WriteString(table);
							// invoke the remote method; output data is available as response
							_input = this.Invoke_(_output);
							{
								// read return value from input
								db_sequential_read _that_result = interfaces.storageservice.db_sequential_readHelper.Read(_input);
								return _that_result;
							}
						}
					} catch (CORBA.ApplicationException _ex) {
						CORBA.InputStream _exinput = _ex.GetInputStream();
						string _exid = _ex.GetRepId();

						if (_exid.Equals(interfaces.storageservice.unknown_table_errorHelper.GetRepId())) {
							throw interfaces.storageservice.unknown_table_errorHelper.Read(_exinput);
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
					PortableServer.ServantObject _so = this.ServantPreInvoke_("get_sequential_read", OperationsClass_);

					if (_so == null) {
						// something isn't right.
						continue;
					}

					interfaces.storageservice.db_access_factoryOperations _self = (interfaces.storageservice.db_access_factoryOperations) _so.Servant;

					try {
						// invoke the servant method with the same name
						db_sequential_read result =	_self.GetSequentialRead(table);
						_so.NormalCompletion();
						return result;
					} catch (interfaces.storageservice.unknown_table_error _ex) {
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
			} while (true);
		}

		/// <summary>
		/// Marshaling code for method: get_write
		/// </summary>
		public db_write GetWrite(string table) {
			// Same pattern as GetRandomRead, for get_write. Only unknown_table_error is rebuilt,
			// and other ids become UNKNOWN.
			do /* remarshal if needed */ {
				// remote or local method invokation?
				if (!this.IsLocal_()) {
					// setup a remote method invocation
					CORBA.OutputStream _output = null;
					CORBA.InputStream _input = null;

					try {
						// call the _request() operation from the parent ObjectMarshalingStub to start marshaling method parameters
						_output = this.Request_("get_write", true);
						{
							// we push the next argument onto the stack
							_output.WriteString(table);
							// invoke the remote method; output data is available as response
							_input = this.Invoke_(_output);
							{
								// read return value from input
								db_write _that_result = interfaces.storageservice.db_writeHelper.Read(_input);
								return _that_result;
							}
						}
					} catch (CORBA.ApplicationException _ex) {
						CORBA.InputStream _exinput = _ex.GetInputStream();
						string _exid = _ex.GetRepId();

						if (_exid.Equals(interfaces.storageservice.unknown_table_errorHelper.GetRepId())) {
							throw interfaces.storageservice.unknown_table_errorHelper.Read(_exinput);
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
					PortableServer.ServantObject _so = this.ServantPreInvoke_("get_write", OperationsClass_);

					if (_so == null) {
						// something isn't right.
						continue;
					}

					interfaces.storageservice.db_access_factoryOperations _self = (interfaces.storageservice.db_access_factoryOperations) _so.Servant;

					try {
						// invoke the servant method with the same name
						db_write result =	_self.GetWrite(table);
						_so.NormalCompletion();
						return result;
					} catch (interfaces.storageservice.unknown_table_error _ex) {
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
			} while (true);
		}

		/// <summary>
		/// Marshaling code for method: get_report
		/// </summary>
		public db_report GetReport(string table) {
			// Same pattern as GetRandomRead, for get_report, returning a db_report read from the
			// reply.
			do /* remarshal if needed */ {
				// remote or local method invokation?
				if (!this.IsLocal_()) {
					// setup a remote method invocation
					CORBA.OutputStream _output = null;
					CORBA.InputStream _input = null;

					try {
						// call the _request() operation from the parent ObjectMarshalingStub to start marshaling method parameters
						_output = this.Request_("get_report", true);
						{
							// we push the next argument onto the stack
							_output.WriteString(table);
							// invoke the remote method; output data is available as response
							_input = this.Invoke_(_output);
							{
								// read return value from input
								db_report _that_result = interfaces.storageservice.db_reportHelper.Read(_input);
								return _that_result;
							}
						}
					} catch (CORBA.ApplicationException _ex) {
						CORBA.InputStream _exinput = _ex.GetInputStream();
						string _exid = _ex.GetRepId();

						if (_exid.Equals(interfaces.storageservice.unknown_table_errorHelper.GetRepId())) {
							throw interfaces.storageservice.unknown_table_errorHelper.Read(_exinput);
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
					PortableServer.ServantObject _so = this.ServantPreInvoke_("get_report", OperationsClass_);

					if (_so == null) {
						// something isn't right.
						continue;
					}

					interfaces.storageservice.db_access_factoryOperations _self = (interfaces.storageservice.db_access_factoryOperations) _so.Servant;

					try {
						// invoke the servant method with the same name
						db_report result =	_self.GetReport(table);
						_so.NormalCompletion();
						return result;
					} catch (interfaces.storageservice.unknown_table_error _ex) {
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
			} while (true);
		}

		/// <summary>
		/// This is public static and not readonly. It is passed to every ServantPreInvoke_ call in
		/// this class, so reassigning it changes what every local call requires of the servant.
		/// </summary>
		public static System.Type OperationsClass_ = typeof(db_access_factoryOperations);
	}
}
