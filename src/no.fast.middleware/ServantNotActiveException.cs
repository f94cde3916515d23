/*
 * Thrown by Nameservice.GetObject when the POA reports the servant inactive; Bind wraps it in
 * BindException.
 */
namespace no.fast.middleware
{
	public class ServantNotActiveException : MiddlewareException
	{
        public ServantNotActiveException()
        {
        }
		public ServantNotActiveException(string message) : base(message)
		{
		}
		public ServantNotActiveException(string message, System.Exception inner) : base(message, inner)
		{
		}
	}
}
