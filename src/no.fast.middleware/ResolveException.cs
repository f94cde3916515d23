/*
 * Thrown by Nameservice.Resolve for a name that is not found; IsBound and IsAvailable turn it into
 * false.
 */
namespace no.fast.middleware
{
	public class ResolveException : MiddlewareException
	{
        public ResolveException()
        {
        }
		public ResolveException(string message) : base(message)
		{
		}
		public ResolveException(string message, System.Exception inner) : base(message, inner)
		{
		}
	}
}
