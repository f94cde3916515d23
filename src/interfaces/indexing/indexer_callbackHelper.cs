/// <summary>
/// Helper class for : interfaces.indexing.indexer_callback
///  
/// </summary>
namespace interfaces.indexing
{
	using System;
    using System.Reflection;
    using Janeva.Remoting;

	public sealed class indexer_callbackHelper: CORBA.InterfaceHelper
	{
		/// <summary>
		/// Lazily built TypeCode for Insert, shared across threads and filled once by GetTypeCode.
		/// </summary>
		private static CORBA.TypeCode _type = null;
		/// <summary>
		/// Registers this assembly with the ORB once, before any other member of the helper runs.
		/// </summary>
		static indexer_callbackHelper()
		{
			CORBA.ORB orb = CORBA.ORB.Init();
			orb.RegisterAssembly(typeof(indexer_callbackHelper).Assembly);
		}
		public static interfaces.indexing.indexer_callback Narrow(CORBA.Object obj)
		{			
			return Narrow(obj, false);
		}
		public static interfaces.indexing.indexer_callback UncheckedNarrow(CORBA.Object obj)
		{			
			return Narrow(obj, true);
		}
		/// <summary>
		/// A checked narrow pays for an IsA_ call to the object, which for a remote reference is a
		/// round trip; the unchecked form trusts the caller. A null reference narrows to null, and
		/// a local indexer_callback implementation comes back unchanged.
		/// </summary>
		private static interfaces.indexing.indexer_callback Narrow(CORBA.Object obj, bool is_a)
		{			
			if (Object.ReferenceEquals(obj, null))
				return null;
			bool rem = System.Runtime.Remoting.RemotingServices.IsTransparentProxy(obj);
			if(!rem)
			{
				interfaces.indexing.indexer_callback result1 = obj as interfaces.indexing.indexer_callback;
				if(!Object.ReferenceEquals(result1, null))
					return result1;
			}

			if (is_a || ((CORBA.ObjectOperations)obj).IsA_(GetRepId()))
			{
				if(rem)
					return (interfaces.indexing.indexer_callback)obj; // return proxy
		
				CORBA.ObjectImpl objImpl = (CORBA.ObjectImpl)obj;
				// Wraps a non-proxy reference in a fresh stub that shares its delegate, so the
				// stub's ReturnDocument uses the same binding as obj.
				indexer_callbackMarshalingStub stub = new indexer_callbackMarshalingStub();
				CORBA.Delegate del = objImpl.GetDelegate_();
				stub.SetDelegate_(del);
				return stub;
			}
			// Only a checked narrow reaches this point, after IsA_ reported that the object does
			// not support this repository ID.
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
		public static interfaces.indexing.indexer_callback Read(CORBA.InputStream input)
		{
			return (Narrow((CORBA.Object)input.ReadObject(typeof(indexer_callbackMarshalingStub)), true));
		}
		public static void Write(CORBA.OutputStream output, interfaces.indexing.indexer_callback value)
		{
			// sessionMarshalingStub.GetDocument uses this to put the callback reference into its
			// request.
			output.WriteObject((CORBA.Object)value);
		}
		public static void Insert(CORBA.Any any, interfaces.indexing.indexer_callback value)
		{
			any.InsertObject((CORBA.Object)value, GetTypeCode());
		}
		public static interfaces.indexing.indexer_callback Extract(CORBA.Any any)
        {
			interfaces.indexing.indexer_callback result;
			CORBA.Object tmp0 = any.ExtractObject();
			result = Narrow(tmp0);

			return result;
		}

		public static CORBA.TypeCode GetTypeCode()
		{
			if (_type == null)
			{
				// Every helper in this document locks on the same typeof(CORBA.TypeCode), so
				// first-time TypeCode builds across them run one at a time.
				lock (typeof(CORBA.TypeCode))
				{
					if (_type == null)
					{
						_type = CORBA.ORB.Init().CreateInterfaceTc(GetRepId(), "indexer_callback");
					}
				}
			}
			return _type;
		}

		public static System.String GetRepId()
		{
			return ("IDL:interfaces/indexing/indexer_callback:1.1");
		}
		}
}
