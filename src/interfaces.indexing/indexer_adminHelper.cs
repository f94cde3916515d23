/// <summary>
/// Helper class for : interfaces.indexing.indexer_admin
///  
/// </summary>
namespace interfaces.indexing
{
	using System;
    using System.Reflection;
    using Janeva.Remoting;

	public sealed class indexer_adminHelper: CORBA.InterfaceHelper
	{
		private static CORBA.TypeCode _type = null;
		/// <summary>
		/// Runs once, before the first use of any member, and registers this helper's assembly with
		/// the ORB returned by CORBA.ORB.Init.
		/// </summary>
		static indexer_adminHelper()
		{
			CORBA.ORB orb = CORBA.ORB.Init();
			orb.RegisterAssembly(typeof(indexer_adminHelper).Assembly);
		}
		public static interfaces.indexing.indexer_admin Narrow(CORBA.Object obj)
		{			
			return Narrow(obj, false);
		}
		public static interfaces.indexing.indexer_admin UncheckedNarrow(CORBA.Object obj)
		{			
			return Narrow(obj, true);
		}
		/// <summary>
		/// Shared by Narrow (is_a false, so checked) and by UncheckedNarrow and Read (is_a true).
		/// Null gives null. A plain object that already implements indexer_admin is returned as is.
		/// Otherwise a checked narrow asks the object itself through IsA_, and a false answer ends
		/// in BAD_PARAM.
		/// </summary>
		private static interfaces.indexing.indexer_admin Narrow(CORBA.Object obj, bool is_a)
		{			
			if (Object.ReferenceEquals(obj, null))
				return null;
			bool rem = System.Runtime.Remoting.RemotingServices.IsTransparentProxy(obj);
			if(!rem)
			{
				interfaces.indexing.indexer_admin result1 = obj as interfaces.indexing.indexer_admin;
				if(!Object.ReferenceEquals(result1, null))
					return result1;
			}

			if (is_a || ((CORBA.ObjectOperations)obj).IsA_(GetRepId()))
			{
				// A remoting transparent proxy is returned cast to the interface and is never
				// wrapped in a stub.
				if(rem)
					return (interfaces.indexing.indexer_admin)obj; // return proxy
		
				// Any other reference must be a CORBA.ObjectImpl, or this cast throws. The new
				// stub is given its delegate, so both rest on the same underlying binding.
				CORBA.ObjectImpl objImpl = (CORBA.ObjectImpl)obj;
				indexer_adminMarshalingStub stub = new indexer_adminMarshalingStub();
				CORBA.Delegate del = objImpl.GetDelegate_();
				stub.SetDelegate_(del);
				return stub;
			}
			throw new CORBA.BAD_PARAM();
		}
		public string GetRepId_()
		{
			return GetRepId();
		}
		public CORBA.Object UncheckedNarrow_(CORBA.Object obj)
		{
			return UncheckedNarrow(obj);
		}
		////////////////////////////////////////////////////
		// Read/write/type support                        //
		////////////////////////////////////////////////////
		public static interfaces.indexing.indexer_admin Read(CORBA.InputStream input)
		{
			// ReadObject is asked to build an indexer_adminMarshalingStub, and the result is
			// narrowed unchecked, so decoding adds no IsA_ call.
			return (Narrow((CORBA.Object)input.ReadObject(typeof(indexer_adminMarshalingStub)), true));
		}
		public static void Write(CORBA.OutputStream output, interfaces.indexing.indexer_admin value)
		{
			output.WriteObject((CORBA.Object)value);
		}
		public static void Insert(CORBA.Any any, interfaces.indexing.indexer_admin value)
		{
			any.InsertObject((CORBA.Object)value, GetTypeCode());
		}
		public static interfaces.indexing.indexer_admin Extract(CORBA.Any any)
        {
			interfaces.indexing.indexer_admin result;
			CORBA.Object tmp0 = any.ExtractObject();
			// Extract narrows checked, so a reference of another type in the Any ends in
			// BAD_PARAM.
			result = Narrow(tmp0);

			return result;
		}

		public static CORBA.TypeCode GetTypeCode()
		{
			if (_type == null)
			{
				lock (typeof(CORBA.TypeCode))
				{
					if (_type == null)
					{
						_type = CORBA.ORB.Init().CreateInterfaceTc(GetRepId(), "indexer_admin");
					}
				}
			}
			return _type;
		}

		public static System.String GetRepId()
		{
			return ("IDL:interfaces/indexing/indexer_admin:1.1");
		}
		}
}
