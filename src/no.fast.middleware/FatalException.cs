/*
 * A MiddlewareException subtype whose constructors only forward message and inner exception to the
 * base.
 */
namespace no.fast.middleware
{
	public class FatalException : MiddlewareException
	{
        public FatalException()
        {
        }
		public FatalException(string message) : base(message)
		{
		}
		public FatalException(string message, System.Exception inner) : base(message, inner)
		{
		}
	}
}
