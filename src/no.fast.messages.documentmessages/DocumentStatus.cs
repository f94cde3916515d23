/*
 * Carries the processing state of one document: its active batch, whether the indexing engine
 * persisted it, the last batch stage, the last error and the module that reported it, a
 * last-modified integer and the document id. WriteObject emits the DOCUMENT_STATUS code followed
 * by the fields in a fixed order. ReadObject reads them back in that same order, starting after
 * the code, which the caller has already read, as DocumentStatusBatch does. The document id is the
 * last element written and read, and is preceded on the wire by its own message code.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
  internal class DocumentStatus : IDocumentStatus, ICheetahMessage
  {
    // constructor
    internal DocumentStatus( string active_batch_id, bool persisted_by_indexing_engine, BatchStage last_stage, string last_error_msg, string last_error_msg_module, int last_modified, IDocumentId doc_id )
    {
      this.active_batch_id = active_batch_id;
      this.persisted_by_indexing_engine = persisted_by_indexing_engine;
      this.last_stage = last_stage;
      this.last_error_msg = last_error_msg;
      this.last_error_msg_module = last_error_msg_module;
      this.last_modified = last_modified;
      this.doc_id = doc_id;
      
    }
    // reader
    internal DocumentStatus( NetworkOrderReader i )
    {
      ReadObject(i);
    }
    
    protected  string active_batch_id;
    public string GetActiveBatchId()
    {
      return active_batch_id;
    }
    public  void SetActiveBatchId( string v )
    {
      active_batch_id = v;
    }
  
    protected  bool persisted_by_indexing_engine;
    public bool GetPersistedByIndexingEngine()
    {
      return persisted_by_indexing_engine;
    }
    public  void SetPersistedByIndexingEngine( bool v )
    {
      persisted_by_indexing_engine = v;
    }
  
    protected  BatchStage last_stage;
    public BatchStage GetLastStage()
    {
      return last_stage;
    }
    public  void SetLastStage( BatchStage v )
    {
      last_stage = v;
    }
  
    protected  string last_error_msg;
    public string GetLastErrorMsg()
    {
      return last_error_msg;
    }
    public  void SetLastErrorMsg( string v )
    {
      last_error_msg = v;
    }
  
    protected  string last_error_msg_module;
    public string GetLastErrorMsgModule()
    {
      return last_error_msg_module;
    }
    public  void SetLastErrorMsgModule( string v )
    {
      last_error_msg_module = v;
    }
  
    protected  int last_modified;
    public int GetLastModified()
    {
      return last_modified;
    }
    public  void SetLastModified( int v )
    {
      last_modified = v;
    }
  
    protected  IDocumentId doc_id;
    public IDocumentId GetDocId()
    {
      return doc_id;
    }
    public  void SetDocId( IDocumentId v )
    {
      doc_id = v;
    }
  
    // read all elements
    private void ReadObject( NetworkOrderReader i )
    {
      active_batch_id = i.ReadString();
      persisted_by_indexing_engine = i.ReadBoolean();
      // The stage travels as its Int32 value. An integer with no matching BatchStage member still
      // casts without error and keeps that number.
      last_stage = (BatchStage)i.ReadInt32();
      last_error_msg = i.ReadString();
      last_error_msg_module = i.ReadString();
      last_modified = i.ReadInt32();
      MsgDefs messageCode;
      messageCode = (MsgDefs)i.ReadInt32();
      IDocumentId lv;
      lv = null;
      // Only a DOCUMENT_ID code leads to reading an id body; any other code leaves doc_id null.
      if( messageCode == MsgDefs.DOCUMENT_ID )
        lv = new DocumentId( i  );
      doc_id = lv;
    }
    
    // write all elements
    public virtual void WriteObject( NetworkOrderWriter o )
    {
      o.Write( Convert.ToInt32( MsgDefs.DOCUMENT_STATUS ) );
      o.Write( active_batch_id );
      o.Write( persisted_by_indexing_engine );
      // Convert.ToInt32 turns the enum into its underlying number, which matches the ReadInt32
      // cast in ReadObject.
      o.Write(Convert.ToInt32(last_stage));
      o.Write( last_error_msg );
      o.Write( last_error_msg_module );
      o.Write( last_modified );
      // doc_id must be set, because WriteObject is called on it directly. ReadObject expects a
      // DOCUMENT_ID code in front of the id body.
      doc_id.WriteObject( o );
    }
    
    public virtual int GetMsgCode()
    {
      return Convert.ToInt32( MsgDefs.DOCUMENT_STATUS );
    }
  }
}
