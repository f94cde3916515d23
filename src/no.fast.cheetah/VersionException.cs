namespace no.fast.cheetah
{
	/// <summary>
	/// Exception signaling some kind of version mismatch
	/// </summary>
	public class VersionException : System.ApplicationException
	{
		/// <summary>
		/// Signals a version mismatch. It sits outside MiddlewareException, so middleware catch
		/// blocks do not see it.
		/// </summary>
		public VersionException()
		{
		}

		public VersionException(string message)
			: base(message)
		{
		}

		public VersionException(string message, System.Exception inner)
			: base(message, inner)
		{
		}
	}
}
