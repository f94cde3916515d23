namespace interfaces.indexing
{
	//  Operation interface for Session Factory interface
	public interface session_factoryOperations
	{
		session CreateSession(int client_id);
		void CloseSession(int client_id);
	} // session_factoryOperations
}
