// Stand-in for Borland Janeva (which cannot be had): what the generated .NET Remoting placeholders
// and the `using netref = Borland.Janeva.NetRef` lines name. This ORB has no Remoting channel.
using System;

namespace Janeva.Remoting
{
	public class IiopChannel
	{
		public static NotImplementedException NewNotImplementedException()
		{
			return new NotImplementedException("No .NET Remoting over IIOP in the in-process ORB");
		}
	}
}

namespace Borland.Janeva.NetRef
{
	/// <summary>Named in the generated comments of the storageservice operations.</summary>
	public class OperationNotSupportedException : Exception
	{
	}
}
