namespace interfaces.core
{
	//  Operation interface for Common base interface for ESP services
	public interface fds_componentOperations
	{
		/// <summary>
		/// Returns the host name reported by the implementing component.
		/// </summary>
		string GetHostname();
	} // fds_componentOperations
}
