namespace interfaces.documentprocessing
{
	/// <summary>
	/// Sessions are created with a callback and a priority, and are destroyed by their string id
	/// rather than by the session object.
	/// </summary>
	public interface session_factory : CORBA.Object, session_factoryOperations
	{
	}

	//  Operation interface for Session Factory interface
	public interface session_factoryOperations
	{
		session CreateSession(content_callback callback, byte[] callback_options, int priority);
		void DestroySession(string id);
	} // session_factoryOperations
}
