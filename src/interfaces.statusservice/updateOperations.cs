namespace interfaces.statusservice
{

  /**
   * Operations supported by object: 'Update'
   */
  public interface updateOperations
  {
    /**
     * Register an "add" batch.
     * This should only be used by a processing engine.
     *   throws: no.fast.messages.statusservice.BatchInUse
     *           netref.OperationNotSupportedException
     */
    void RegisterAddBatch(byte[] batch, interfaces.documentprocessing.content_callback cb, byte[] cb_opt);
    /**
     * Register an "update" batch.
     * This should only be used by a processing engine.
     *   throws: no.fast.messages.statusservice.BatchInUse
     *           netref.OperationNotSupportedException
     */
    void RegisterUpdateBatch(byte[] batch, interfaces.documentprocessing.content_callback cb, byte[] cb_opt);
    /**
     * Register an "delete" batch.
     * This should only be used by a processing engine.
     *   throws: no.fast.messages.statusservice.BatchInUse
     *           netref.OperationNotSupportedException
     */
    void RegisterDeleteBatch(byte[] batch, interfaces.documentprocessing.content_callback cb, byte[] cb_opt);
    /**
     * Get routing info when a processing engine is done with a batch.
     * This should only be used by a processing engine.
     *   throws: no.fast.messages.documentmessages.BatchNotFoundException
     *           netref.OperationNotSupportedException
     */
    byte[] GetRoutingInfo(string batch_id);
    /**
     * Set batch to complete if processed successfully,
     * with update for the content callback, or setting
     * the batch to incomplete with a status update
     * containing errors.
     * This should only be used by a processing engine.
     *   throws: netref.OperationNotSupportedException
     *           no.fast.messages.documentmessages.BatchNotFoundException
     */
    void CompletedByProcessingEngine(string batch_id, byte[] update);
    /**
     * Update a batch assigned to a rts column is done.
     * This should only be used by an indexing engine
     *   throws: netref.OperationNotSupportedException
     *           no.fast.messages.documentmessages.BatchNotFoundException
     *           no.fast.messages.documentmessages.BatchNotFoundException
     */
    void PersistedByIndexingEngine(string batch_id, int rts_column, byte[] update);
    /**
     * Register that the collection contains indexed content
     * Assumes that the collection is indexed on all columns
     * Used when deserializing collections
     */
    void AddCollection(string collection);
    /**
     * Remove a collection from the status database;
     * when purge_db in QR is no longer enough and the coll is removed
     * from config.
     */
    void RemoveCollection(string collection);
    /**
     * Remove a collection from one of the rts columns
     */
    void CollectionRemovedFromRts(string collection, int rts_column);
  }
}
