using System;
using System.Collections;
using no.fast.cheetah;


namespace no.fast.messages.documentmessages
{
  internal class DocumentRoutingInfo : IDocumentRoutingInfo, ICheetahMessage
  {
    // constructor
    internal DocumentRoutingInfo( IDocumentId exiid, IInternalId intid, int rts_col )
    {
      this.exiid = exiid;
      this.intid = intid;
      this.rts_col = rts_col;
      
    }
    // reader
    internal DocumentRoutingInfo( NetworkOrderReader i )
    {
      ReadObject(i);
    }
    
    protected  IDocumentId exiid;
    public IDocumentId GetExiid()
    {
      return exiid;
    }
    public  void SetExiid( IDocumentId v )
    {
      exiid = v;
    }
  
    protected  IInternalId intid;
    public IInternalId GetIntid()
    {
      return intid;
    }
    public  void SetIntid( IInternalId v )
    {
      intid = v;
    }
  
    protected  int rts_col;
    public int GetRtsCol()
    {
      return rts_col;
    }
    public  void SetRtsCol( int v )
    {
      rts_col = v;
    }
  
    // read all elements
    private void ReadObject( NetworkOrderReader i )
    {
      MsgDefs messageCode;
      messageCode = (MsgDefs)i.ReadInt32();
      IDocumentId lv;
      lv = null;
      if( messageCode == MsgDefs.DOCUMENT_ID )
        lv = new DocumentId( i  );
      exiid = lv;
      MsgDefs messageCode0;
      messageCode0 = (MsgDefs)i.ReadInt32();
      IInternalId lv0;
      lv0 = null;
      if( messageCode0 == MsgDefs.INTERNAL_ID )
        lv0 = new InternalId( i  );
      intid = lv0;
      rts_col = i.ReadInt32();
    }
    
    // write all elements
    public virtual void WriteObject( NetworkOrderWriter o )
    {
      o.Write( Convert.ToInt32( MsgDefs.DOCUMENT_ROUTING_INFO ) );
      exiid.WriteObject( o );
      intid.WriteObject( o );
      o.Write( rts_col );
    }
    
    public virtual int GetMsgCode()
    {
      return Convert.ToInt32( MsgDefs.DOCUMENT_ROUTING_INFO );
    }
  }
  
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
      last_stage = (BatchStage)i.ReadInt32();
      last_error_msg = i.ReadString();
      last_error_msg_module = i.ReadString();
      last_modified = i.ReadInt32();
      MsgDefs messageCode;
      messageCode = (MsgDefs)i.ReadInt32();
      IDocumentId lv;
      lv = null;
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
      o.Write(Convert.ToInt32(last_stage));
      o.Write( last_error_msg );
      o.Write( last_error_msg_module );
      o.Write( last_modified );
      doc_id.WriteObject( o );
    }
    
    public virtual int GetMsgCode()
    {
      return Convert.ToInt32( MsgDefs.DOCUMENT_STATUS );
    }
  }
  
  internal class DocumentStatusBatch : IDocumentStatusBatch, ICheetahMessage
  {
    // constructor
    internal DocumentStatusBatch( ArrayList documents )
    {
      this.documents = documents;
      
    }
    // empty vector constructor
    internal DocumentStatusBatch(  )
    {
      this.documents = new ArrayList();
    }
    // reader
    internal DocumentStatusBatch( NetworkOrderReader i )
    {
      ReadObject(i);
    }
    
    protected  ArrayList documents;
    public ArrayList GetDocuments()
    {
      return documents;
    }
    public  void AddToDocuments(IDocumentStatus tmp)
    {
      documents.Add(tmp);
    }
    public  void SetDocuments(ArrayList c)
    {
      documents = c;
    }
  
    // read all elements
    private void ReadObject( NetworkOrderReader i )
    {
      int count;
      count = i.ReadInt32();
      documents = new ArrayList();
      for(int a=0;a<count;a++)
      {
        MsgDefs messageCode;
        messageCode = (MsgDefs)i.ReadInt32();
        IDocumentStatus lv;
        lv = null;
        if( messageCode == MsgDefs.DOCUMENT_STATUS )
          lv = new DocumentStatus( i  );
        
        documents.Add(lv);
      }
    }
    
    // write all elements
    public virtual void WriteObject( NetworkOrderWriter o )
    {
      o.Write( Convert.ToInt32( MsgDefs.DOCUMENT_STATUS_BATCH ) );
      o.Write(documents.Count);
      IEnumerator anIt  = documents.GetEnumerator();
      while (anIt.MoveNext())
      ((IDocumentStatus)anIt.Current).WriteObject(o);;
    }
    
    public virtual int GetMsgCode()
    {
      return Convert.ToInt32( MsgDefs.DOCUMENT_STATUS_BATCH );
    }
  }
}
