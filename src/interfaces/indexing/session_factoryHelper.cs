/// <summary>
/// Helper class for : interfaces.indexing.session_factory
///  
/// </summary>
namespace interfaces.indexing
{
	using System;
    using System.Reflection;
    using Janeva.Remoting;

	public sealed class session_factoryHelper: CORBA.InterfaceHelper
	{
		/// <summary>
		/// Null until GetTypeCode first runs; after that it holds the one shared instance.
		/// </summary>
		private static CORBA.TypeCode _type = null;
		/// <summary>
		/// Registers this helper's assembly with the ORB once, ahead of any Narrow, Read or
		/// TypeCode call.
		/// </summary>
		static session_factoryHelper()
		{
			CORBA.ORB orb = CORBA.ORB.Init();
			orb.RegisterAssembly(typeof(session_factoryHelper).Assembly);
		}
		public static interfaces.indexing.session_factory Narrow(CORBA.Object obj)
		{			
			return Narrow(obj, false);
		}
		public static interfaces.indexing.session_factory UncheckedNarrow(CORBA.Object obj)
		{			
			return Narrow(obj, true);
		}
		/// <summary>
		/// Used by both public narrow methods and by Read. Null input returns null without any
		/// check. A reference that is not a transparent proxy and already implements
		/// session_factory comes back unchanged. Otherwise a checked narrow needs IsA_ to confirm
		/// the repository ID before anything is returned.
		/// </summary>
		private static interfaces.indexing.session_factory Narrow(CORBA.Object obj, bool is_a)
		{			
			if (Object.ReferenceEquals(obj, null))
				return null;
			bool rem = System.Runtime.Remoting.RemotingServices.IsTransparentProxy(obj);
			if(!rem)
			{
				interfaces.indexing.session_factory result1 = obj as interfaces.indexing.session_factory;
				if(!Object.ReferenceEquals(result1, null))
					return result1;
			}

			if (is_a || ((CORBA.ObjectOperations)obj).IsA_(GetRepId()))
			{
				if(rem)
					return (interfaces.indexing.session_factory)obj; // return proxy
		
				// Non-proxy references that reach this point must be CORBA.ObjectImpl, and the new
				// stub is given their delegate.
				CORBA.ObjectImpl objImpl = (CORBA.ObjectImpl)obj;
				session_factoryMarshalingStub stub = new session_factoryMarshalingStub();
				CORBA.Delegate del = objImpl.GetDelegate_();
				stub.SetDelegate_(del);
				return stub;
			}
			// Thrown when a checked narrow finds that the object is not a session_factory.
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
		public static interfaces.indexing.session_factory Read(CORBA.InputStream input)
		{
			// Unchecked narrow over a reference read as a session_factoryMarshalingStub.
			return (Narrow((CORBA.Object)input.ReadObject(typeof(session_factoryMarshalingStub)), true));
		}
		public static void Write(CORBA.OutputStream output, interfaces.indexing.session_factory value)
		{
			output.WriteObject((CORBA.Object)value);
		}
		public static void Insert(CORBA.Any any, interfaces.indexing.session_factory value)
		{
			any.InsertObject((CORBA.Object)value, GetTypeCode());
		}
		public static interfaces.indexing.session_factory Extract(CORBA.Any any)
        {
			interfaces.indexing.session_factory result;
			CORBA.Object tmp0 = any.ExtractObject();
			// Extract checks the type, so a reference of another interface in the Any throws
			// BAD_PARAM here.
			result = Narrow(tmp0);

			return result;
		}

		public static CORBA.TypeCode GetTypeCode()
		{
			if (_type == null)
			{
				// This lock is shared with the other helpers, and the inner test stops a second
				// thread from replacing a TypeCode that is already built.
				lock (typeof(CORBA.TypeCode))
				{
					if (_type == null)
					{
						_type = CORBA.ORB.Init().CreateInterfaceTc(GetRepId(), "session_factory");
					}
				}
			}
			return _type;
		}

		public static System.String GetRepId()
		{
			return ("IDL:interfaces/indexing/session_factory:1.1");
		}
		}
}
