/*
 * A MiddlewareException subtype whose constructors only forward message and inner exception to the
 * base.
 */
namespace no.fast.middleware
{
	public class NoServantHandleException : MiddlewareException
	{
        public NoServantHandleException()
        {
        }
		public NoServantHandleException(string message) : base(message)
		{
		}
		public NoServantHandleException(string message, System.Exception inner) : base(message, inner)
		{
		}
	}
}
