/*
 * A MiddlewareException that Nameservice.Bind throws when the name already resolves to a live
 * object.
 */
namespace no.fast.middleware
{
	public class AlreadyBoundException : MiddlewareException
	{
        public AlreadyBoundException()
        {
        }
		public AlreadyBoundException(string message) : base(message)
		{
		}
		public AlreadyBoundException(string message, System.Exception inner) : base(message, inner)
		{
		}
	}
}
