namespace interfaces.storageservice {

	/// <summary>
	/// Base Servant class for implementation of interfaces::storageservice::db_access_factory.
	/// </summary>
	public abstract class db_access_factoryPOA : PortableServer.Servant, db_access_factoryOperations {

		//	Type-specific CORBA::Object operations
		public db_access_factory This_() {
			// Checked narrow of this servant's own reference, so BAD_PARAM is thrown if it does
			// not report the db_access_factory id.
			return db_access_factoryHelper.Narrow(ThisObject_());
		}

		/// <summary>
		/// Array of all repository Ids this servant implements.
		/// </summary>
		private static string[] __ids = new string[] {
			"IDL:interfaces/storageservice/db_access_factory:1.1"
		};

		/// <summary>
		/// Provides a list of all the repository IDs that this CORBA object reference supports.
		/// </summary>
		public override string[] GetAllInterfaces_(PortableServer.POA poa, byte[] objectId) {
			// Returns the shared static array itself, so callers must not change it.
			return __ids;
		}

		/// <summary>
		/// Dictionary relates methods to integer values. Each method is implemented by an
		/// integer constant, since switch statements in C# apply only to values of type int.
		///
		/// The dictionary contains pairs of the form "method":new int[] { dispatch kind, method id }
		/// </summary>
		private static System.Collections.Hashtable _methods = new System.Collections.Hashtable();

		/// <summary>
		/// Each id must match a case in the static Invoke_. For example, "get_write" maps to {0,
		/// 2}: kind 0 is accepted, and id 2 selects the GetWrite case.
		/// </summary>
		static db_access_factoryPOA() {
			_methods.Add("get_random_read", new int[] { 0, 0 });
			_methods.Add("get_sequential_read", new int[] { 0, 1 });
			_methods.Add("get_write", new int[] { 0, 2 });
			_methods.Add("get_report", new int[] { 0, 3 });
		}

		/// <summary>
		/// Generic routine to invoke any operation. The requested operation is looked up by name and
		/// dispatched to the servant.
		/// </summary>
		/// <param name="opName">[in] the name of the requested method</param>
		/// <param name="input">[in] a CORBA input stream containing the parameters specified with the method.</param>
		/// <param name="handler">[in] specifies how the object's Invoke method should respond back to the caller when it it finished executing the method.</param>
		/// <returns>A CORBA output stream describing the output arguments from the method.</returns>
		public override CORBA.OutputStream Invoke_(string opName, CORBA.InputStream input, PortableServer.ResponseHandler handler) {
			// Exact, case-sensitive match on the IDL name, and names not listed raise
			// BAD_OPERATION.
			int[] mid = (int[])_methods[opName];
			if (mid == null) {
				throw new CORBA.BAD_OPERATION();
			}
			// Only kind 0 is defined, and anything else is refused like an unknown operation.
			switch (mid[0]) {
			case 0:
				return Invoke_(this, mid[1], input, handler);
			default:
				throw new CORBA.BAD_OPERATION();
			}
		}

		/// <summary>
		/// Generic routine to invoke a method, used by the stub and dsi code.
		/// </summary>
		/// <param name="_self">[in] the servant implementing the operations.</param>
		/// <param name="_method_id">[in] an integer identifying the requested method</param>
		/// <param name="input">[in] the input parameters, passed as an input buffer.</param>
		/// <param name="_handler">[in] specifies how to respond back to the caller when the method is done.</param>
		/// <returns>A CORBA output stream describing the output arguments from the method.</returns>
		public static CORBA.OutputStream Invoke_(db_access_factoryOperations _self, int _method_id, CORBA.InputStream input, PortableServer.ResponseHandler _handler) {
			// Each case reads the table name, calls the servant, then creates the normal reply.
			// Because the reply is created only after success, a thrown unknown_table_error gets
			// an exception reply instead.
			CORBA.OutputStream _output = null;
			switch (_method_id) {
			case 0:
				try {
					// unmarshal all method parameters
					string table = input.ReadString();
					// invoke the actual method
					db_random_read _result = _self.GetRandomRead(table);
					// create the CORBA reply
					_output = _handler.CreateReply();
					// if there is an output value, then write it out (probably) to _output
					db_random_readHelper.Write(_output, _result);
				} catch (interfaces.storageservice.unknown_table_error ex) {
					// Only unknown_table_error becomes an exception reply. Any other exception
					// from the servant leaves Invoke_ uncaught.
					_output = _handler.CreateExceptionReply();
					unknown_table_errorHelper.Write(_output, ex);
				}
				return _output;
			case 1:
				try {
					// unmarshal all method parameters
					string table = input.ReadString();
					// invoke the actual method
					db_sequential_read _result = _self.GetSequentialRead(table);
					// create the CORBA reply
					_output = _handler.CreateReply();
					// if there is an output value, then write it out (probably) to _output
					db_sequential_readHelper.Write(_output, _result);
				} catch (interfaces.storageservice.unknown_table_error ex) {
					_output = _handler.CreateExceptionReply();
					unknown_table_errorHelper.Write(_output, ex);
				}
				return _output;
			case 2:
				try {
					// unmarshal all method parameters
					string table = input.ReadString();
					// invoke the actual method
					db_write _result = _self.GetWrite(table);
					// create the CORBA reply
					_output = _handler.CreateReply();
					// if there is an output value, then write it out (probably) to _output
					db_writeHelper.Write(_output, _result);
				} catch (interfaces.storageservice.unknown_table_error ex) {
					_output = _handler.CreateExceptionReply();
					unknown_table_errorHelper.Write(_output, ex);
				}
				return _output;
			case 3:
				try {
					// unmarshal all method parameters
					string table = input.ReadString();
					// invoke the actual method
					db_report _result = _self.GetReport(table);
					// create the CORBA reply
					_output = _handler.CreateReply();
					// if there is an output value, then write it out (probably) to _output
					db_reportHelper.Write(_output, _result);
				} catch (interfaces.storageservice.unknown_table_error ex) {
					_output = _handler.CreateExceptionReply();
					unknown_table_errorHelper.Write(_output, ex);
				}
				return _output;
			// Reached only when the id has no case here, which means the table in the static
			// constructor and these cases disagree.
			default:
				{
					throw new CORBA.BAD_OPERATION();
				}
			}
		}

		public abstract db_random_read GetRandomRead(string table);

		public abstract db_sequential_read GetSequentialRead(string table);

		public abstract db_write GetWrite(string table);

		public abstract db_report GetReport(string table);

	}

}
