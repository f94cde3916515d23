namespace interfaces.storageservice
{

  /**
   * Operations supported by object: '<Unnamed>'
   */
  public interface db_reportOperations
  {
    /**
     * Report a record
     *   throws: netref.OperationNotSupportedException
     */
    void Report(byte[] record);
    /**
     * Report a list of records
     *   throws: netref.OperationNotSupportedException
     */
    void ReportList(byte[] records);
    /**
     * Flush
     *   throws: netref.OperationNotSupportedException
     */
    void Flush();
  }
}
