namespace interfaces.storageservice {
	/// <summary>
	/// Implementation of the helper object for interfaces::storageservice::cache_manager.
	/// </summary>
	public sealed class cache_managerHelper : CORBA.InterfaceHelper {
		private static CORBA.TypeCode _type;

		/// <summary>
		/// Runs once, before the first use of any static member, so this assembly is registered
		/// with the ORB before Narrow, Read or GetTypeCode runs.
		/// </summary>
		static cache_managerHelper() {
			CORBA.ORB.Init().RegisterAssembly(typeof(cache_managerHelper).Assembly);
		}

		/// <summary>
		/// narrow the obj parameter (which is usually a remote reference) to a local CORBA stub reference.
		/// </summary>
		public static cache_manager Narrow(CORBA.Object obj) {
			return Narrow(obj, false);
		}

		/// <summary>
		/// Casts to role without checking.
		/// </summary>
		public static cache_manager UncheckedNarrow(CORBA.Object obj) {
			return Narrow(obj, true);
		}

		/// <summary>
		/// When is_a is true, the IsA_ check is skipped. When it is false, the object is asked, and
		/// BAD_PARAM is thrown if it does not report the cache_manager id. Null in gives null out.
		/// </summary>
		private static cache_manager Narrow(CORBA.Object obj, bool is_a) {
			if (obj == null)
				return null;

			bool is_remote = System.Runtime.Remoting.RemotingServices.IsTransparentProxy(obj);
			// A local object that already implements cache_manager is returned as is, with no IsA_
			// call and no new stub.
			if (!is_remote) {
				if (obj is cache_manager) {
					return (cache_manager)obj;
				}
			}
			
			if (is_a || ((CORBA.ObjectOperations)obj).IsA_(cache_managerHelper.GetRepId())) {
				if (is_remote) {
					return (cache_manager)obj;
				} else {
					// Any other local reference gets a fresh marshaling stub that shares its
					// delegate, so calls on the stub go through the original reference's delegate.
					CORBA.ObjectImpl target = (CORBA.ObjectImpl)obj;
					cache_managerMarshalingStub result = new cache_managerMarshalingStub();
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
		/// Read interfaces.storageservice.cache_manager from a marshalled stream.
		/// </summary>
		public static cache_manager Read(CORBA.InputStream input) {
			// Unchecked narrow: the stream is read as a cache_manager reference, so no IsA_ call
			// is made.
			return Narrow(input.ReadObject(typeof(cache_managerMarshalingStub)), true);
		}

		/// <summary>
		/// Write interfaces.storageservice.cache_manager into a marshalled stream.
		/// </summary>
		public static void Write(CORBA.OutputStream output, cache_manager value) {
			output.WriteObject(value);
		}

		/// <summary>
		/// Insert interfaces.storageservice.cache_manager into an any. NOTE: always creates a marshalling stub in any.
		/// </summary>
		public static void Insert(CORBA.Any any, cache_manager value) {
			any.InsertObject(value, GetTypeCode());
		}

		/// <summary>
		/// Extract interfaces.storageservice.cache_manager from an Any.
		/// </summary>
		public static cache_manager Extract(CORBA.Any any) {
			CORBA.Object obj = any.ExtractObject();
			return Narrow(obj);
		}

		/// <summary>
		/// Return the interfaces.storageservice.cache_manager TypeCode.
		/// </summary>
		public static CORBA.TypeCode GetTypeCode() {
			if (_type == null) {
				// This locks on the shared TypeCode type. The inner check keeps a thread that
				// waited for the lock from building a second TypeCode.
				lock (typeof(CORBA.TypeCode)) {
					if (_type == null)
						_type = CORBA.ORB.Init().CreateInterfaceTc(GetRepId(), "cache_manager");
				}
			}
			return _type;
		}

		/// <summary>
		/// Returns the ID of cache_manager. See GetRepId() (defined in IDL).
		/// </summary>
		public static string GetRepId() {
			return "IDL:interfaces/storageservice/cache_manager:1.1";
		}
	}
}
