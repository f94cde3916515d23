/*
 * Declares the CORBA interface config as CORBA.Object plus configOperations. Its queries use
 * cluster or collection names as keys and return opaque byte arrays, except for the single string
 * and integer results.
 */
namespace interfaces.configservice
{
	public interface config : CORBA.Object, configOperations
	{
	}

	//  Operation interface for ConfigService
	public interface configOperations
	{
		byte[] GetContentDistributor();
		byte[] GetClusterSearchDispatcher(string cluster_name);
		byte[] GetCollectionList();
		byte[] GetClusters();
		byte[] GetClusterCollections(string cluster_name);
		string GetCollectionCluster(string collection_name);
		int GetNumberOfColumns(string cluster_name);
		byte[] GetActiveModuleList(string module_type_name);
		void CollectionDeleted(string collection_name);
		int GetNumClusterColumnRows(string cluster_name, int column_num);
		byte[] GetLogServer();
	} // configOperations
}
