namespace interfaces.storageservice
{

  /**
   * Operations supported by object: '<Unnamed>'
   */
  public interface db_access_factoryOperations
  {
    /**
     * Open a table for random read access
     *   throws: no.fast.messages.storageservice.NoSuchKey
     *           netref.OperationNotSupportedException
     *           no.fast.messages.storageservice.NoSuchKey
     */
    db_random_read GetRandomRead(string table);
    /**
     * Open a table for sequential read access
     *   throws: no.fast.messages.storageservice.NoSuchKey
     *           netref.OperationNotSupportedException
     *           no.fast.messages.storageservice.NoSuchKey
     */
    db_sequential_read GetSequentialRead(string table);
    /**
     * Open a table for write access
     *   throws: netref.OperationNotSupportedException
     */
    db_write GetWrite(string table);
    /**
     * Open a table for report access
     *   throws: netref.OperationNotSupportedException
     */
    db_report GetReport(string table);
  }
}
