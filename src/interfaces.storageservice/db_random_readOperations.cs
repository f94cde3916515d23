namespace interfaces.storageservice
{

  /**
   * Operations supported by object: '<Unnamed>'
   */
  public interface db_random_readOperations
  {
    /**
     * Retrieve a record
     *   throws: netref.OperationNotSupportedException
     *           no.fast.messages.storageservice.NoSuchKey
     */
    byte[] Get(string key);
    /**
     * Retrieve a list of records
     *   throws: netref.OperationNotSupportedException
     */
    byte[] GetList(byte[] keys);
    /**
     * Does a key exist?
     *   throws: netref.OperationNotSupportedException
     */
    bool HasKey(string key);
    /**
     * Does a key list exist?
     *   throws: netref.OperationNotSupportedException
     */
    byte[] HasKeylist(byte[] keys);
  }
}
