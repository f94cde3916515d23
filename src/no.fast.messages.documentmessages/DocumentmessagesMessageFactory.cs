/*
 * Static methods, one or two per message type, each pass their arguments unchanged to a
 * constructor and return the object typed as its interface. Code outside the assembly can
 * therefore build messages whose classes are internal, as DocumentIdBatch, FloatCollection and
 * PartialUpdateOperation are. No checks or copies happen here, so null and empty values reach the
 * constructors as given. The returned objects are then serialized by their own WriteObject.
 */
using System.Collections;




namespace no.fast.messages.documentmessages
{
  /// <summary>
  /// The class has no fields. Every member is static and keeps no reference to what it creates.
  /// </summary>
  public class DocumentmessagesMessageFactory
  {
    public static IDocument CreateDocument( IDocumentId doc_id, ArrayList routing_attributes, ArrayList document_attributes )
    {
      return new Document( doc_id, routing_attributes, document_attributes );
    }
    /// <summary>
    /// Most types come as a pair of overloads, one with the list arguments and one without. For
    /// DocumentIdBatch and FloatCollection, the shorter form gives the object a new empty
    /// ArrayList, so their Add methods work at once.
    /// </summary>
    public static IDocument CreateDocument( IDocumentId doc_id )
    {
      return new Document( doc_id );
    }
    
    public static IDocumentBatch CreateDocumentBatch( string batch_id, ArrayList documents, ArrayList routing_attributes )
    {
      return new DocumentBatch( batch_id, documents, routing_attributes );
    }
    public static IDocumentBatch CreateDocumentBatch( string batch_id )
    {
      return new DocumentBatch( batch_id );
    }
    
    public static IKeyValuePair CreateKeyValuePair( string key )
    {
      return new KeyValuePair( key );
    }
    
    public static IStringAttribute CreateStringAttribute( string key, string value )
    {
      return new StringAttribute( key, value );
    }
    
    public static IIntegerAttribute CreateIntegerAttribute( string key, int value )
    {
      return new IntegerAttribute( key, value );
    }
    
    /// <summary>
    /// This yields a single float under a key. For several floats under one key, use
    /// CreateFloatCollection.
    /// </summary>
    public static IFloatAttribute CreateFloatAttribute( string key, float value )
    {
      return new FloatAttribute( key, value );
    }
    
    public static IBoolAttribute CreateBoolAttribute( string key, bool value )
    {
      return new BoolAttribute( key, value );
    }
    
    public static IBoolCollection CreateBoolCollection( string key, ArrayList value )
    {
      return new BoolCollection( key, value );
    }
    public static IBoolCollection CreateBoolCollection( string key )
    {
      return new BoolCollection( key );
    }
    
    public static IStringCollection CreateStringCollection( string key, ArrayList value )
    {
      return new StringCollection( key, value );
    }
    public static IStringCollection CreateStringCollection( string key )
    {
      return new StringCollection( key );
    }
    
    /// <summary>
    /// The list must hold boxed float values only, because FloatCollection.WriteObject unboxes each
    /// element with a float cast. A list holding 1.5f writes fine. A list holding 1.5 (a double) or
    /// 2 (an int) throws InvalidCastException when written.
    /// </summary>
    public static IFloatCollection CreateFloatCollection( string key, ArrayList value )
    {
      return new FloatCollection( key, value );
    }
    /// <summary>
    /// The key-only overload starts with an empty list. Written as is, it emits the code, the key
    /// and a count of 0 with no elements after it.
    /// </summary>
    public static IFloatCollection CreateFloatCollection( string key )
    {
      return new FloatCollection( key );
    }
    
    public static IIntegerCollection CreateIntegerCollection( string key, ArrayList value )
    {
      return new IntegerCollection( key, value );
    }
    public static IIntegerCollection CreateIntegerCollection( string key )
    {
      return new IntegerCollection( key );
    }
    
    public static IBytearrayCollection CreateBytearrayCollection( string key, ArrayList value )
    {
      return new BytearrayCollection( key, value );
    }
    public static IBytearrayCollection CreateBytearrayCollection( string key )
    {
      return new BytearrayCollection( key );
    }
    
    /// <summary>
    /// doc_ids must contain only IDocumentId objects, since DocumentIdBatch.WriteObject casts every
    /// element. The list is stored by reference, not copied.
    /// </summary>
    public static IDocumentIdBatch CreateDocumentIdBatch( string batch_id, ArrayList doc_ids )
    {
      return new DocumentIdBatch( batch_id, doc_ids );
    }
    /// <summary>
    /// The batch starts with an empty list to be filled through AddToDocIds. An unfilled batch
    /// writes a count of zero.
    /// </summary>
    public static IDocumentIdBatch CreateDocumentIdBatch( string batch_id )
    {
      return new DocumentIdBatch( batch_id );
    }
    
    public static IDocumentError CreateDocumentError( IDocumentId id, string module, string error_message )
    {
      return new DocumentError( id, module, error_message );
    }
    
    /// <summary>
    /// CreateInternalId has the same parameters in the same order, but returns IInternalId. The
    /// result types keep the two kinds of id apart where a method expects one of them.
    /// </summary>
    public static IDocumentId CreateDocumentId( string id, string collection_id )
    {
      return new DocumentId( id, collection_id );
    }
    
    /// <summary>
    /// All four arguments are bool and are matched by position only, so the compiler cannot catch a
    /// swapped order.
    /// </summary>
    public static IContentCallbackOptions CreateContentCallbackOptions( bool received_by_processing_engine, bool completed_by_processing_engine, bool received_by_indexing_engine, bool persisted_by_indexing_engine )
    {
      return new ContentCallbackOptions( received_by_processing_engine, completed_by_processing_engine, received_by_indexing_engine, persisted_by_indexing_engine );
    }
    
    public static IBatchStatus CreateBatchStatus( BatchStage stage, ArrayList errors )
    {
      return new BatchStatus( stage, errors );
    }
    public static IBatchStatus CreateBatchStatus( BatchStage stage )
    {
      return new BatchStatus( stage );
    }
    
    public static IBatchInfo CreateBatchInfo( ArrayList doc_ids, IBatchStatus status )
    {
      return new BatchInfo( doc_ids, status );
    }
    public static IBatchInfo CreateBatchInfo( IBatchStatus status )
    {
      return new BatchInfo( status );
    }
    
    public static IBatchList CreateBatchList( ArrayList batch_ids )
    {
      return new BatchList( batch_ids );
    }
    public static IBatchList CreateBatchList()
    {
      return new BatchList();
    }
    
    public static IStatusUpdate CreateStatusUpdate( bool successful, string batch_error, ArrayList errors )
    {
      return new StatusUpdate( successful, batch_error, errors );
    }
    public static IStatusUpdate CreateStatusUpdate( bool successful, string batch_error )
    {
      return new StatusUpdate( successful, batch_error );
    }
    
    public static IInternalId CreateInternalId( string id, string collection_id )
    {
      return new InternalId( id, collection_id );
    }
    
    /// <summary>
    /// exiid takes an IDocumentId from CreateDocumentId, and intid takes an IInternalId from
    /// CreateInternalId.
    /// </summary>
    public static IDocumentRoutingInfo CreateDocumentRoutingInfo( IDocumentId exiid, IInternalId intid, int rts_col )
    {
      return new DocumentRoutingInfo( exiid, intid, rts_col );
    }
    
    public static IRoutingInfo CreateRoutingInfo( ArrayList documents )
    {
      return new RoutingInfo( documents );
    }
    public static IRoutingInfo CreateRoutingInfo()
    {
      return new RoutingInfo();
    }
    
    /// <summary>
    /// attributes comes before doc_id here, the reverse of CreateDocument's order.
    /// </summary>
    public static IDocumentDescriptor CreateDocumentDescriptor( ArrayList attributes, IDocumentId doc_id )
    {
      return new DocumentDescriptor( attributes, doc_id );
    }
    public static IDocumentDescriptor CreateDocumentDescriptor( IDocumentId doc_id )
    {
      return new DocumentDescriptor( doc_id );
    }
    
    public static IDocumentStatusBatch CreateDocumentStatusBatch( ArrayList documents )
    {
      return new DocumentStatusBatch( documents );
    }
    public static IDocumentStatusBatch CreateDocumentStatusBatch()
    {
      return new DocumentStatusBatch();
    }
    
    /// <summary>
    /// Of the seven positional arguments, three are strings next to each other, and doc_id comes
    /// last. This differs from CreateDocumentError, where the id comes first.
    /// </summary>
    public static IDocumentStatus CreateDocumentStatus( string active_batch_id, bool persisted_by_indexing_engine, BatchStage last_stage, string last_error_msg, string last_error_msg_module, int last_modified, IDocumentId doc_id )
    {
      return new DocumentStatus( active_batch_id, persisted_by_indexing_engine, last_stage, last_error_msg, last_error_msg_module, last_modified, doc_id );
    }
    
    public static IDocumentErrors CreateDocumentErrors( ArrayList errors )
    {
      return new DocumentErrors( errors );
    }
    public static IDocumentErrors CreateDocumentErrors()
    {
      return new DocumentErrors();
    }
    
    /// <summary>
    /// The byte array is passed on as the same array object. Later writes to it by the caller are
    /// not isolated by this method.
    /// </summary>
    public static IBytearrayAttribute CreateBytearrayAttribute( string key, byte[] value )
    {
      return new BytearrayAttribute( key, value );
    }
    
    public static IRtsDocumentBatch CreateRtsDocumentBatch( string batch_id, ArrayList documents )
    {
      return new RtsDocumentBatch( batch_id, documents );
    }
    public static IRtsDocumentBatch CreateRtsDocumentBatch( string batch_id )
    {
      return new RtsDocumentBatch( batch_id );
    }
    
    /// <summary>
    /// The document id here is a plain string, not an IDocumentId like the one CreateDocument
    /// takes.
    /// </summary>
    public static IRtsDocument CreateRtsDocument( string doc_id, string fixml, string collection_id )
    {
      return new RtsDocument( doc_id, fixml, collection_id );
    }
    
    public static IInternalDocumentIdBatch CreateInternalDocumentIdBatch( string batch_id, ArrayList doc_ids )
    {
      return new InternalDocumentIdBatch( batch_id, doc_ids );
    }
    public static IInternalDocumentIdBatch CreateInternalDocumentIdBatch( string batch_id )
    {
      return new InternalDocumentIdBatch( batch_id );
    }
    
    public static IDocumentDescriptorBatch CreateDocumentDescriptorBatch( ArrayList descriptors )
    {
      return new DocumentDescriptorBatch( descriptors );
    }
    public static IDocumentDescriptorBatch CreateDocumentDescriptorBatch()
    {
      return new DocumentDescriptorBatch();
    }
    
    /// <summary>
    /// The object has no fields. On the wire it is only its message code.
    /// </summary>
    public static IPartialUpdateOperation CreatePartialUpdateOperation()
    {
      return new PartialUpdateOperation();
    }
    
    /// <summary>
    /// The replace and append operations for strings wrap an IStringAttribute from
    /// CreateStringAttribute. The integer operations below wrap an IIntegerAttribute.
    /// </summary>
    public static IStringReplace CreateStringReplace( IStringAttribute key_value )
    {
      return new StringReplace( key_value );
    }
    
    public static IStringAppend CreateStringAppend( IStringAttribute key_value )
    {
      return new StringAppend( key_value );
    }
    
    public static IIntegerReplace CreateIntegerReplace( IIntegerAttribute key_value )
    {
      return new IntegerReplace( key_value );
    }
    
    public static IIntegerAdd CreateIntegerAdd( IIntegerAttribute key_value )
    {
      return new IntegerAdd( key_value );
    }
    
    /// <summary>
    /// Unlike the other operations, this one takes a plain string rather than an attribute object.
    /// </summary>
    public static IRemoveNodes CreateRemoveNodes( string node_selection )
    {
      return new RemoveNodes( node_selection );
    }
    
    public static IInsertXml CreateInsertXml( IStringAttribute key_value )
    {
      return new InsertXml( key_value );
    }
    
    /// <summary>
    /// The target is an IInternalId, not an IDocumentId. operations is passed unchanged, and the
    /// one-argument overload omits it.
    /// </summary>
    public static IInternalPartialUpdate CreateInternalPartialUpdate( IInternalId doc_id, ArrayList operations )
    {
      return new InternalPartialUpdate( doc_id, operations );
    }
    public static IInternalPartialUpdate CreateInternalPartialUpdate( IInternalId doc_id )
    {
      return new InternalPartialUpdate( doc_id );
    }
    
    public static IInternalPartialUpdateBatch CreateInternalPartialUpdateBatch( string batch_id, ArrayList doc_operations )
    {
      return new InternalPartialUpdateBatch( batch_id, doc_operations );
    }
    public static IInternalPartialUpdateBatch CreateInternalPartialUpdateBatch( string batch_id )
    {
      return new InternalPartialUpdateBatch( batch_id );
    }
    
    public static ICollectionInfo CreateCollectionInfo( string collection_id, int doc_count, int last_modified )
    {
      return new CollectionInfo( collection_id, doc_count, last_modified );
    }
    
    }
}
