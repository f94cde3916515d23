namespace interfaces.storageservice {

	/// <summary>
	/// Base Servant class for implementation of interfaces::storageservice::cache_manager.
	/// </summary>
	public abstract class cache_managerPOA : PortableServer.Servant, cache_managerOperations {

		//	Type-specific CORBA::Object operations
		public cache_manager This_() {
			// Checked narrow of this servant's own reference, so BAD_PARAM is thrown if it does
			// not report the cache_manager id.
			return cache_managerHelper.Narrow(ThisObject_());
		}

		/// <summary>
		/// Array of all repository Ids this servant implements.
		/// </summary>
		private static string[] __ids = new string[] {
			"IDL:interfaces/storageservice/cache_manager:1.1"
		};
		
		/// <summary>
		/// Provides a list of all the repository IDs that this CORBA object reference supports.
		/// </summary>
		public override string[] GetAllInterfaces_(PortableServer.POA poa, byte[] objectId) {
			// Returns the static array itself, shared by every instance, so callers must not
			// modify it.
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
		/// The second number of each entry must match a case label in the static Invoke_ below. For
		/// example, "has_table" maps to {0, 2}: kind 0 passes the check in Invoke_, and id 2
		/// selects the HasTable case. Keys are the IDL operation names callers send.
		/// </summary>
		static cache_managerPOA() {
			_methods.Add("create_table", new int[] { 0, 0 });
			_methods.Add("remove_table", new int[] { 0, 1 });
			_methods.Add("has_table", new int[] { 0, 2 });
			_methods.Add("access_factory", new int[] { 0, 3 });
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
			// Lookup is by exact, case-sensitive IDL name, and a name not in the table raises
			// BAD_OPERATION.
			int[] mid = (int[])_methods[opName];
			if (mid == null) {
				throw new CORBA.BAD_OPERATION();
			}
			// Only dispatch kind 0 exists, and any other kind is rejected like an unknown name.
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
		public static CORBA.OutputStream Invoke_(cache_managerOperations _self, int _method_id, CORBA.InputStream input, PortableServer.ResponseHandler _handler) {
			// Parameters are read in IDL order before the servant call. The normal reply is
			// created only after the servant returns, so a thrown user exception gets an exception
			// reply instead.
			CORBA.OutputStream _output = null;
			switch (_method_id) {
			case 0:
				try {
					// unmarshal all method parameters
					string table = input.ReadString();
					// invoke the actual method
					_self.CreateTable(table);
					// create the CORBA reply
					_output = _handler.CreateReply();
				} catch (interfaces.storageservice.table_exists_error ex) {
					// Only table_exists_error and internal_error become exception replies here.
					// Any other exception leaves Invoke_ uncaught.
					_output = _handler.CreateExceptionReply();
					table_exists_errorHelper.Write(_output, ex);
				} catch (interfaces.storageservice.internal_error ex) {
					_output = _handler.CreateExceptionReply();
					internal_errorHelper.Write(_output, ex);
				}
				return _output;
			case 1:
				try {
					// unmarshal all method parameters
					string table = input.ReadString();
					// invoke the actual method
					_self.RemoveTable(table);
					// create the CORBA reply
					_output = _handler.CreateReply();
				} catch (interfaces.storageservice.unknown_table_error ex) {
					// remove_table maps only unknown_table_error, and every other exception
					// propagates.
					_output = _handler.CreateExceptionReply();
					unknown_table_errorHelper.Write(_output, ex);
				}
				return _output;
			// has_table and access_factory have no try, so every exception from the servant
			// propagates out of Invoke_.
			case 2:
				// unmarshal all method parameters
				string tableToCheck = input.ReadString();
				// invoke the actual method
				bool hasTable = _self.HasTable(tableToCheck);
				// create the CORBA reply
				_output = _handler.CreateReply();
				// if there is an output value, then write it out (probably) to _output
				_output.WriteBoolean(hasTable);
				return _output;
			case 3:
				// invoke the actual method
				db_access_factory _result = _self.AccessFactory();
				// create the CORBA reply
				_output = _handler.CreateReply();
				// if there is an output value, then write it out (probably) to _output
				db_access_factoryHelper.Write(_output, _result);
				return _output;
			default:
				{
					throw new CORBA.BAD_OPERATION();
				}
			}
		}

		public abstract void CreateTable(string table);

		public abstract void RemoveTable(string table);

		public abstract bool HasTable(string table);

		public abstract db_access_factory AccessFactory();

	}
}
