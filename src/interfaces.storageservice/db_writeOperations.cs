namespace interfaces.storageservice
{

  /**
   * Operations supported by object: '<Unnamed>'
   */
  public interface db_writeOperations
  {
    /**
     * Set a record
     *   throws: netref.OperationNotSupportedException
     */
    void Set(byte[] record);
    /**
     * Set a list of records
     *   throws: netref.OperationNotSupportedException
     */
    void SetList(byte[] records);
    /**
     * Remove a record for one key
     *   throws: netref.OperationNotSupportedException
     *           no.fast.messages.storageservice.NoSuchKey
     */
    void Remove(string key);
    /**
     * Remove a record for a list of keys
     *   throws: netref.OperationNotSupportedException
     */
    void RemoveList(byte[] keys);
    /**
     * Remove all records
     *   throws: netref.OperationNotSupportedException
     */
    void RemoveAll();
    /**
     * Flush
     *   throws: netref.OperationNotSupportedException
     */
    void Flush();
  }
}
