/*
 * A MiddlewareException that Nameservice.Bind and Unbind throw to wrap naming failures.
 */
namespace no.fast.middleware
{
	public class BindException : MiddlewareException
	{
        public BindException()
        {
        }
		public BindException(string message) : base(message)
		{
		}
		public BindException(string message, System.Exception inner) : base (message, inner)
		{
		}
	}
}
