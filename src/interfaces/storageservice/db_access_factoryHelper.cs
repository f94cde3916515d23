namespace interfaces.storageservice {
	/// <summary>
	/// Implementation of the helper object for interfaces::storageservice::db_access_factory.
	/// </summary>
	public sealed class db_access_factoryHelper : CORBA.InterfaceHelper {
		private static CORBA.TypeCode _type;

		/// <summary>
		/// Runs once, before the first use of any static member, so this assembly is registered
		/// with the ORB before Narrow, Read or GetTypeCode runs.
		/// </summary>
		static db_access_factoryHelper() {
			CORBA.ORB.Init().RegisterAssembly(typeof(db_access_factoryHelper).Assembly);
		}

		/// <summary>
		/// narrow the obj parameter (which is usually a remote reference) to a local CORBA stub reference.
		/// </summary>
		public static db_access_factory Narrow(CORBA.Object obj) {
			return Narrow(obj, false);
		}

		/// <summary>
		/// Casts to role without checking.
		/// </summary>
		public static db_access_factory UncheckedNarrow(CORBA.Object obj) {
			return Narrow(obj, true);
		}

		/// <summary>
		/// When is_a is true, the IsA_ check is skipped. When it is false, a reference that does
		/// not report the db_access_factory id raises BAD_PARAM. Null in gives null out.
		/// </summary>
		private static db_access_factory Narrow(CORBA.Object obj, bool is_a) {
			if (obj == null)
				return null;

			bool is_remote = System.Runtime.Remoting.RemotingServices.IsTransparentProxy(obj);
			// A local object that already implements db_access_factory is returned directly,
			// without IsA_ or a new stub.
			if (!is_remote) {
				if (obj is db_access_factory) {
					return (db_access_factory)obj;
				}
			}
			
			if (is_a || ((CORBA.ObjectOperations)obj).IsA_(db_access_factoryHelper.GetRepId())) {
				if (is_remote) {
					return (db_access_factory)obj;
				} else {
					// Other local references are wrapped in a new stub that shares their delegate.
					CORBA.ObjectImpl target = (CORBA.ObjectImpl)obj;
					db_access_factoryMarshalingStub result = new db_access_factoryMarshalingStub();
					CORBA.Delegate _del = target.GetDelegate_();
					result.SetDelegate_(_del);
					return result;
				}
			} else {
				throw new CORBA.BAD_PARAM();
			}
		}

		/// <summary>
		/// A method of Helper to get the Id, which was defined in IDL.
		/// </summary>
		public string GetRepId_() {
			return GetRepId();
		}

		/// <summary>
		/// A method of Helper to cast to role, which was defined in IDL, without checking.
		/// </summary>
		public CORBA.Object UncheckedNarrow_(CORBA.Object obj) {
			return UncheckedNarrow(obj);
		}

		/// <summary>
		/// Read interfaces.storageservice.db_access_factory from a marshalled stream.
		/// </summary>
		public static db_access_factory Read(CORBA.InputStream input) {
			// Unchecked, because the stream is read as a db_access_factory reference, so no IsA_
			// call is made.
			return Narrow(input.ReadObject(typeof(db_access_factoryMarshalingStub)), true);
		}

		/// <summary>
		/// Write interfaces.storageservice.db_access_factory into a marshalled stream.
		/// </summary>
		public static void Write(CORBA.OutputStream output, db_access_factory value) {
			output.WriteObject(value);
		}

		/// <summary>
		/// Insert interfaces.storageservice.db_access_factory into an any. NOTE: always creates a marshalling stub in any.
		/// </summary>
		public static void Insert(CORBA.Any any, db_access_factory value) {
			any.InsertObject(value, GetTypeCode());
		}

		/// <summary>
		/// Extract interfaces.storageservice.db_access_factory from an Any.
		/// </summary>
		public static db_access_factory Extract(CORBA.Any any) {
			CORBA.Object obj = any.ExtractObject();
			// Checked narrow: a reference in the Any that is not a db_access_factory raises
			// BAD_PARAM, and a null reference gives null.
			return Narrow(obj);
		}

		/// <summary>
		/// Return the interfaces.storageservice.db_access_factory TypeCode.
		/// </summary>
		public static CORBA.TypeCode GetTypeCode() {
			if (_type == null) {
				// This uses the same shared lock as the other helpers. The second check stops a
				// waiting thread from creating another TypeCode.
				lock (typeof(CORBA.TypeCode)) {
					if (_type == null)
						_type = CORBA.ORB.Init().CreateInterfaceTc(GetRepId(), "db_access_factory");
				}
			}
			return _type;
		}

		/// <summary>
		/// Returns the ID of db_access_factory. See GetRepId() (defined in IDL).
		/// </summary>
		public static string GetRepId() {
			return "IDL:interfaces/storageservice/db_access_factory:1.1";
		}
	}
}
