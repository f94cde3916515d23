namespace interfaces.indexing
{
	/// <summary>
	/// Combines a CORBA object reference with the operations in session_factoryOperations.
	/// </summary>
	public interface session_factory : CORBA.Object, session_factoryOperations
	{
	}

	//  Operation interface for Session Factory interface
	public interface session_factoryOperations
	{
		session CreateSession(int client_id);
		void CloseSession(int client_id);
	} // session_factoryOperations
}
