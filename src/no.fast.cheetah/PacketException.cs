namespace no.fast.cheetah
{
	/// <summary>
	/// Exception signaling some error in a packet
	/// </summary>
	public class PacketException : System.ApplicationException
	{
		/// <summary>
		/// Signals packet errors and derives from ApplicationException, not MiddlewareException.
		/// </summary>
		public PacketException()
		{
		}
			
		public PacketException(string message)
			: base(message)
		{
		}
			
		public PacketException(string message, System.Exception inner)
			: base(message, inner)
		{
		}
	}
}
