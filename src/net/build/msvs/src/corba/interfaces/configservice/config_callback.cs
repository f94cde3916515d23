namespace interfaces.configservice
{
	//  Operation interface for ConfigService callback interface
	public interface config_callbackOperations
	{
		void CollectionChanged(string collectionname);
		void ClustersChanged();
	} // config_callbackOperations
}
