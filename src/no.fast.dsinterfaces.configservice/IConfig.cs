/*
 * Declares the remote configuration contract. It hands out hosts for the content distributor, a
 * cluster's search dispatcher and the log server. It lists collections and clusters with their
 * mappings, and reports column and row counts per cluster.
 */
using netref = global::Borland.Janeva.NetRef;
using globalization = global::System.Globalization;
using no.fast.messages.configservice;

/* --------  DO NOT REMOVE THIS LINE, (Pro*Janeva CS, 1.1.3).   -------- */
namespace no.fast.dsinterfaces.configservice {
  public interface IConfig  {
    /* Return 'true' if the Janeva Server object is available. */
    bool IsAvailable();
    no.fast.messages.configservice.IHost GetContentDistributor();
    no.fast.messages.configservice.IHost GetClusterSearchDispatcher(string ClusterName);
    no.fast.messages.configservice.IStringSequence GetCollectionList();
    no.fast.messages.configservice.IStringSequence GetClusters();
    no.fast.messages.configservice.IStringSequence GetClusterCollections(string ClusterName);
    string GetCollectionCluster(string CollectionName);
    int GetNumberOfColumns(string ClusterName);
    no.fast.messages.configservice.IHostSequence GetActiveModuleList(string ModuleTypeName);
    void CollectionDeleted(string CollectionName);
    /// <summary>
    /// ColumnNum selects the column within ClusterName whose row count is returned.
    /// </summary>
    int GetNumClusterColumnRows(string ClusterName, int ColumnNum);
    no.fast.messages.configservice.IHost GetLogServer();
  }

}
