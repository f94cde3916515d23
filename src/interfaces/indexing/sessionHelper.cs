/// <summary>
/// Helper class for : interfaces.indexing.session
///  
/// </summary>
namespace interfaces.indexing
{
	using System;
    using System.Reflection;
    using Janeva.Remoting;

	public sealed class sessionHelper: CORBA.InterfaceHelper
	{
		/// <summary>
		/// TypeCode cache, built on the first GetTypeCode call and reused after that.
		/// </summary>
		private static CORBA.TypeCode _type = null;
		/// <summary>
		/// One-time ORB registration of this assembly, done before any helper member runs.
		/// </summary>
		static sessionHelper()
		{
			CORBA.ORB orb = CORBA.ORB.Init();
			orb.RegisterAssembly(typeof(sessionHelper).Assembly);
		}
		public static interfaces.indexing.session Narrow(CORBA.Object obj)
		{			
			return Narrow(obj, false);
		}
		public static interfaces.indexing.session UncheckedNarrow(CORBA.Object obj)
		{			
			return Narrow(obj, true);
		}
		/// <summary>
		/// There are three outcomes. Null in gives null out. A usable session is returned directly
		/// or wrapped in a stub. A checked IsA_ test that fails throws BAD_PARAM. Unchecked calls
		/// skip IsA_ entirely, so nothing here checks the reference's type.
		/// </summary>
		private static interfaces.indexing.session Narrow(CORBA.Object obj, bool is_a)
		{			
			if (Object.ReferenceEquals(obj, null))
				return null;
			bool rem = System.Runtime.Remoting.RemotingServices.IsTransparentProxy(obj);
			if(!rem)
			{
				interfaces.indexing.session result1 = obj as interfaces.indexing.session;
				if(!Object.ReferenceEquals(result1, null))
					return result1;
			}

			if (is_a || ((CORBA.ObjectOperations)obj).IsA_(GetRepId()))
			{
				// Transparent proxies bypass both the direct cast and the stub, and are returned
				// cast.
				if(rem)
					return (interfaces.indexing.session)obj; // return proxy
		
				CORBA.ObjectImpl objImpl = (CORBA.ObjectImpl)obj;
				sessionMarshalingStub stub = new sessionMarshalingStub();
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
		public static interfaces.indexing.session Read(CORBA.InputStream input)
		{
			// session_factoryMarshalingStub.CreateSession decodes its reply through this method.
			return (Narrow((CORBA.Object)input.ReadObject(typeof(sessionMarshalingStub)), true));
		}
		public static void Write(CORBA.OutputStream output, interfaces.indexing.session value)
		{
			output.WriteObject((CORBA.Object)value);
		}
		public static void Insert(CORBA.Any any, interfaces.indexing.session value)
		{
			any.InsertObject((CORBA.Object)value, GetTypeCode());
		}
		public static interfaces.indexing.session Extract(CORBA.Any any)
        {
			interfaces.indexing.session result;
			CORBA.Object tmp0 = any.ExtractObject();
			// This is a checked narrow, so a non-session object in the Any makes Extract throw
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
						_type = CORBA.ORB.Init().CreateInterfaceTc(GetRepId(), "session");
					}
				}
			}
			return _type;
		}

		public static System.String GetRepId()
		{
			// This ID carries version 1.2 while the other interfaces carry 1.1. IsA_ is asked
			// about this exact string, so it must match the server's interface.
			return ("IDL:interfaces/indexing/session:1.2");
		}
		}
}
