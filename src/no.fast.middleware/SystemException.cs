namespace no.fast.middleware
{
	/// <summary>
	/// Base exception for any error occurring in the underlying
	/// middleware (Janeva)
	/// </summary>
	public class SystemException : MiddlewareException
	{
        /// <summary>
        /// Shares its name with System.SystemException. Inside this namespace, the unqualified name
        /// refers to this class.
        /// </summary>
        public SystemException()
        {
        }
	    public SystemException(string message) : base(message)
        {
        }

		public SystemException(string message, System.Exception inner) : base(message, inner)
		{
		}
	}
}
