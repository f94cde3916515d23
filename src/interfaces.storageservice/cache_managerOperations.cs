namespace interfaces.storageservice
{

  /**
   * Operations supported by object: 'CacheManager'
   */
  public interface cache_managerOperations
  {
    /**
     * Create a table. Do nothing if one exists.
     *   throws: no.fast.messages.storageservice.BundleScriptExecutionException
     *           netref.OperationNotSupportedException
     */
    void CreateTable(string table);
    /**
     * Remove a table. Do nothing if no table exists.
     *   throws: no.fast.messages.storageservice.BundleScriptExecutionException
     *           netref.OperationNotSupportedException
     */
    void RemoveTable(string table);
    /**
     * Is a table available?
     *   throws: netref.OperationNotSupportedException
     */
    bool HasTable(string table);
    /**
     *    Provide a db access factory.
     *   throws: netref.OperationNotSupportedException
     */
    db_access_factory AccessFactory();
  }
}
