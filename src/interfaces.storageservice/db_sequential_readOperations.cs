namespace interfaces.storageservice
{

  /**
   * Operations supported by object: '<Unnamed>'
   */
  public interface db_sequential_readOperations
  {
    /**
     * Get the first record in the table
     *   throws: no.fast.messages.storageservice.TableIsEmpty
     *           netref.OperationNotSupportedException
     *           no.fast.messages.storageservice.TableIsEmpty
     */
    byte[] First();
    /**
     * Get the next record in the table
     *   throws: no.fast.messages.storageservice.NextNotAvailable
     *           netref.OperationNotSupportedException
     *           no.fast.messages.storageservice.NextNotAvailable
     */
    byte[] Next();
    /**
     * Get the last record in the table
     *   throws: netref.OperationNotSupportedException
     */
    byte[] Last();
    /**
     * Returns the length of the table
     *   throws: netref.OperationNotSupportedException
     */
    int Length();
    /**
     * Close the table
     *   throws: netref.OperationNotSupportedException
     */
    void Close();
  }
}
