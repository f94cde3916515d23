// Stand-in for Borland Janeva (which cannot be had): object references, delegates and client stubs
// of the small in-process ORB in stubs/Janeva. Server and client live in one process; no IIOP.
using System;

namespace CORBA
{
	public interface Object
	{
	}

	public interface ObjectOperations
	{
		bool IsA_(string repositoryId);
		bool NonExistent_();
	}

	/// <summary>Holds the object id under which a servant is active in the root POA.</summary>
	public class Delegate
	{
		private readonly byte[] objectId;

		public Delegate(byte[] objectId)
		{
			this.objectId = objectId;
		}

		public byte[] ObjectId
		{
			get { return objectId; }
		}
	}

	public class ObjectImpl : Object, ObjectOperations
	{
		private Delegate delegate_;

		public Delegate GetDelegate_()
		{
			return delegate_;
		}

		public void SetDelegate_(Delegate value)
		{
			delegate_ = value;
		}

		public virtual bool IsA_(string repositoryId)
		{
			PortableServer.Servant servant = Target();
			if (servant == null)
				throw new OBJECT_NOT_EXIST();
			return Array.IndexOf(servant.GetAllInterfaces_(PortableServer.POA.Root, delegate_.ObjectId), repositoryId) >= 0;
		}

		public virtual bool NonExistent_()
		{
			return Target() == null;
		}

		internal PortableServer.Servant Target()
		{
			return delegate_ == null ? null : PortableServer.POA.Root.Find(delegate_.ObjectId);
		}
	}

	/// <summary>Base of the generated client stubs: every call is marshalled to the servant's skeleton.</summary>
	public abstract class ObjectMarshalingStub : ObjectImpl
	{
		public abstract string[] GetRepIds_();

		public bool IsLocal_()
		{
			return false;
		}

		public OutputStream Request_(string operation, bool responseExpected)
		{
			OutputStream output = new OutputStream();
			output.Operation = operation;
			return output;
		}

		public InputStream Invoke_(OutputStream output)
		{
			PortableServer.Servant servant = Target();
			if (servant == null)
				throw new OBJECT_NOT_EXIST("Object not active");
			ReplyHandler handler = new ReplyHandler();
			OutputStream reply;
			try
			{
				reply = servant.Invoke_(output.Operation, new InputStream(output.ToArray()), handler);
			}
			catch (SystemException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new UNKNOWN(e.Message);
			}
			if (reply == null)
				return null;
			InputStream input = new InputStream(reply.ToArray());
			if (reply == handler.ExceptionReply)
				throw new ApplicationException(input);
			return input;
		}

		public void ReleaseReply_(InputStream input)
		{
		}

		public PortableServer.ServantObject ServantPreInvoke_(string operation, Type expectedType)
		{
			return null;
		}

		public void ServantPostInvoke_(PortableServer.ServantObject servantObject)
		{
		}
	}

	internal class ReplyHandler : PortableServer.ResponseHandler
	{
		internal OutputStream ExceptionReply;

		public OutputStream CreateReply()
		{
			return new OutputStream();
		}

		public OutputStream CreateExceptionReply()
		{
			ExceptionReply = new OutputStream();
			return ExceptionReply;
		}
	}

	public interface InterfaceHelper
	{
		string GetRepId_();
		Object UncheckedNarrow_(Object obj);
	}
}

/// <summary>Lets IsA_ and NonExistent_ be called on any IDL interface type, as Janeva's references allow.</summary>
public static class CorbaObjectExtensions
{
	public static bool IsA_(this CORBA.Object obj, string repositoryId)
	{
		return ((CORBA.ObjectOperations)obj).IsA_(repositoryId);
	}

	public static bool NonExistent_(this CORBA.Object obj)
	{
		return ((CORBA.ObjectOperations)obj).NonExistent_();
	}
}
