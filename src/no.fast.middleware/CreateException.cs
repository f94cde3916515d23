/*
 * A MiddlewareException subtype whose constructors only forward message and inner exception to the
 * base.
 */
namespace no.fast.middleware
{
	public class CreateException : MiddlewareException
	{
        public CreateException()
        {
        }
		public CreateException(string message) : base(message)
		{
		}
		public CreateException(string message, System.Exception inner) : base(message, inner)
		{
		}
	}
}
