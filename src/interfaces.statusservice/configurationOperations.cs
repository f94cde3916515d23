namespace interfaces.statusservice
{

  /**
   * Operations supported by object: 'Configuration'
   */
  public interface configurationOperations
  {
    /**
     * Define number of search columns and leve of faulttolerance.
     *   throws: netref.OperationNotSupportedException
     */
    void SetConfiguration(int sscount, int ftlevel);
    /**
     * A change in status occured for a component
     *   throws: netref.OperationNotSupportedException
     */
    void StatusChange(int id, bool up);
    /**
     * Shutdown the console for orderly termination
     *   throws: netref.OperationNotSupportedException
     */
    void Shutdown();
    /**
     * Define number of content distributor columns.
     *   throws: netref.OperationNotSupportedException
     */
    void SetIndexEngineConfig(int index_column_count);
    /**
     * A new status event for the indexers
     *   throws: netref.OperationNotSupportedException
     */
    void IndexEngineStatusChange(int rts_column, bool up);
  }
}
