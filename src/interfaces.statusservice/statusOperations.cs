namespace interfaces.statusservice
{

  /**
   * Operations supported by object: 'Status'
   */
  public interface statusOperations
  {
    /**
     * Get the status of one batch
     *   throws: netref.OperationNotSupportedException
     *           no.fast.messages.documentmessages.BatchNotFoundException
     */
    byte[] GetBatchStatus(string batch_id);
    /**
     * Get info about a batch.
     *   throws: netref.OperationNotSupportedException
     *           no.fast.messages.documentmessages.BatchNotFoundException
     */
    byte[] GetBatchInfo(string batch_id);
    /**
     * Returns the status of a single document.
     *   throws: netref.OperationNotSupportedException
     *           no.fast.messages.documentmessages.DocumentNotFoundException
     */
    byte[] GetDocumentStatus(byte[] doc_id);
    /**
     * Returns the status of a list of documents.
     *   throws: netref.OperationNotSupportedException
     *           no.fast.messages.documentmessages.DocumentNotFoundException
     */
    byte[] GetDocumentStatusBatch(byte[] doc_ids);
    /**
     * Get all batch ids for the document
     *   throws: netref.OperationNotSupportedException
     */
    byte[] GetBatchList(byte[] doc_id);
    /**
     * Get information about a collection.
     *   throws: no.fast.messages.storageservice.CollectionNotFound
     *           netref.OperationNotSupportedException
     *           no.fast.messages.storageservice.CollectionNotFound
     */
    byte[] GetCollectionInfo(string collection);
    /**
     * Register a callback handler for one or more batches.
     *   throws: netref.OperationNotSupportedException
     */
    void RegisterCallbackListener(interfaces.documentprocessing.content_callback cb, byte[] cb_opt);
  }
}
