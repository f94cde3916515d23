// Stand-in for Borland Janeva (which cannot be had): the CORBA system and user exceptions of the
// small in-process ORB in stubs/Janeva.
using System;

namespace CORBA
{
	[Serializable]
	public class UserException : Exception
	{
		public UserException()
		{
		}

		public UserException(string message) : base(message)
		{
		}

		public UserException(string message, Exception inner) : base(message, inner)
		{
		}
	}

	[Serializable]
	public class SystemException : Exception
	{
		public SystemException()
		{
		}

		public SystemException(string message) : base(message)
		{
		}
	}

	[Serializable]
	public class UNKNOWN : SystemException
	{
		public UNKNOWN() { }
		public UNKNOWN(string message) : base(message) { }
	}

	[Serializable]
	public class BAD_PARAM : SystemException
	{
		public BAD_PARAM() { }
		public BAD_PARAM(string message) : base(message) { }
	}

	[Serializable]
	public class BAD_OPERATION : SystemException
	{
		public BAD_OPERATION() { }
		public BAD_OPERATION(string message) : base(message) { }
	}

	[Serializable]
	public class MARSHAL : SystemException
	{
		public MARSHAL() { }
		public MARSHAL(string message) : base(message) { }
	}

	[Serializable]
	public class OBJECT_NOT_EXIST : SystemException
	{
		public OBJECT_NOT_EXIST() { }
		public OBJECT_NOT_EXIST(string message) : base(message) { }
	}

	[Serializable]
	public class COMM_FAILURE : SystemException
	{
		public COMM_FAILURE() { }
		public COMM_FAILURE(string message) : base(message) { }
	}

	[Serializable]
	public class TRANSIENT : SystemException
	{
		public TRANSIENT() { }
		public TRANSIENT(string message) : base(message) { }
	}

	/// <summary>Asks a stub to send its request again.</summary>
	public class RemarshalException : Exception
	{
	}

	/// <summary>A user exception reply: the stream holds the exception's repository id, then its members.</summary>
	public class ApplicationException : Exception
	{
		private readonly InputStream input;
		private readonly string repId;

		internal ApplicationException(InputStream input)
		{
			this.input = input;
			int start = input.Position;
			repId = input.ReadString();
			input.Position = start;
		}

		public string GetRepId()
		{
			return repId;
		}

		public InputStream GetInputStream()
		{
			return input;
		}
	}
}
