namespace interfaces.storageservice {

	/// <summary>
	/// Base Servant class for implementation of interfaces::storageservice::db_report.
	/// </summary>
	public abstract class db_reportPOA : PortableServer.Servant, db_reportOperations {

		//	Type-specific CORBA::Object operations
		public db_report This_() {
			// Checked narrow of this servant's own reference, so BAD_PARAM is thrown if it does
			// not report the db_report id.
			return db_reportHelper.Narrow(ThisObject_());
		}

		/// <summary>
		/// Array of all repository Ids this servant implements.
		/// </summary>
		private static string[] __ids = new string[] {
			"IDL:interfaces/storageservice/db_report:1.1"
		};

		/// <summary>
		/// Provides a list of all the repository IDs that this CORBA object reference supports.
		/// </summary>
		public override string[] GetAllInterfaces_(PortableServer.POA poa, byte[] objectId) {
			// Returns the shared static array itself, so callers must not modify it.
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
		/// Each id must match a case in the static Invoke_. For example, "flush" maps to {0, 2},
		/// which selects the Flush case.
		/// </summary>
		static db_reportPOA() {
			_methods.Add("report", new int[] { 0, 0 });
			_methods.Add("report_list", new int[] { 0, 1 });
			_methods.Add("flush", new int[] { 0, 2 });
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
			// Exact, case-sensitive IDL name, and unlisted names raise BAD_OPERATION.
			int[] mid = (int[])_methods[opName];
			if (mid == null) {
				throw new CORBA.BAD_OPERATION();
			}
			// Only kind 0 is defined, and anything else is refused like an unknown name.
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
		public static CORBA.OutputStream Invoke_(db_reportOperations _self, int _method_id, CORBA.InputStream input, PortableServer.ResponseHandler _handler) {
			CORBA.OutputStream _output = null;
			switch (_method_id) {
			case 0:
				try {
					// The record is read with the same recordset helper the stub writes with, so
					// both sides must keep using one helper per operation.
					byte[] record = torrero.storageserviceNS.db_recordsetHelper.Read(input);
					_self.Report(record);
					// The normal reply is created only after the servant returns, so a thrown user
					// exception gets an exception reply instead.
					_output = _handler.CreateReply();
				} catch (interfaces.storageservice.internal_error ex) {
					// Only internal_error and key_too_long are turned into exception replies.
					// Other exceptions leave Invoke_ uncaught.
					_output = _handler.CreateExceptionReply();
					internal_errorHelper.Write(_output, ex);
				} catch (interfaces.storageservice.key_too_long ex2) {
					_output = _handler.CreateExceptionReply();
					key_too_longHelper.Write(_output, ex2);
				}
				return _output;
			case 1:
				try {
					// The records are read with the list helper, matching the stub's write for
					// report_list.
					byte[] records = torrero.storageserviceNS.db_recordsetlistHelper.Read(input);
					_self.ReportList(records);
					_output = _handler.CreateReply();
				} catch (interfaces.storageservice.key_too_long ex) {
					_output = _handler.CreateExceptionReply();
					key_too_longHelper.Write(_output, ex);
				} catch (interfaces.storageservice.internal_error ex2) {
					_output = _handler.CreateExceptionReply();
					internal_errorHelper.Write(_output, ex2);
				}
				return _output;
			case 2:
				try {
					// Flush takes no arguments, so nothing is read from input.
					_self.Flush();
					_output = _handler.CreateReply();
				} catch (interfaces.storageservice.internal_error ex) {
					_output = _handler.CreateExceptionReply();
					internal_errorHelper.Write(_output, ex);
				}
				return _output;
			default:
				{
					throw new CORBA.BAD_OPERATION();
				}
			}
		}

		public abstract void Report(byte[] record);

		public abstract void ReportList(byte[] records);

		public abstract void Flush();

	}

}
