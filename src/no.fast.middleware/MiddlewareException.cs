namespace no.fast.middleware
{
	/// <summary> This exception is thrown as a result of all exceptional
	/// situations from the middleware.
	/// </summary>
	public class MiddlewareException : System.ApplicationException
	{
		/// <summary>
		/// Common base for the middleware errors, so a single catch handles all of them.
		/// </summary>
		public MiddlewareException()
		{
		}
		public MiddlewareException(string message) : base(message)
		{
		}
		public MiddlewareException(string message, System.Exception inner) : base(message, inner)
		{
		}
	}
}
