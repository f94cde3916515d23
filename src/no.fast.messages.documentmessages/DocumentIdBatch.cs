/*
 * Holds a batch id string and a list of document ids, and moves them to and from a network-order
 * stream. WriteObject writes the batch message code, the id, the element count and then each
 * element. The reading constructor starts at the batch id and never reads the batch code, so the
 * caller must consume that code before calling it.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
  internal class DocumentIdBatch : IDocumentIdBatch, ICheetahMessage
  {
    // constructor
    internal DocumentIdBatch( string batch_id, ArrayList doc_ids )
    {
      this.batch_id = batch_id;
      this.doc_ids = doc_ids;
      
    }
    // empty vector constructor
    internal DocumentIdBatch( string batch_id )
    {
      this.batch_id = batch_id;
      this.doc_ids = new ArrayList();
    }
    // reader
    internal DocumentIdBatch( NetworkOrderReader i )
    {
      // The stream decides both fields here; any earlier values are replaced.
      ReadObject(i);
    }
    
    protected  string batch_id;
    public string GetBatchId()
    {
      return batch_id;
    }
    public  void SetBatchId( string v )
    {
      batch_id = v;
    }
  
    /// <summary>
    /// SetDocIds and the two-argument constructor store the caller's list object itself, and
    /// GetDocIds returns it, so the caller's later changes show in what is written.
    /// </summary>
    protected  ArrayList doc_ids;
    public ArrayList GetDocIds()
    {
      return doc_ids;
    }
    public  void AddToDocIds(IDocumentId tmp)
    {
      doc_ids.Add(tmp);
    }
    public  void SetDocIds(ArrayList c)
    {
      doc_ids = c;
    }
  
    // read all elements
    private void ReadObject( NetworkOrderReader i )
    {
      batch_id = i.ReadString();
      int count;
      count = i.ReadInt32();
      doc_ids = new ArrayList();
      for(int a=0;a<count;a++)
      {
        MsgDefs messageCode;
        // Each element is read after its own 32-bit code. Only DOCUMENT_ID builds a DocumentId
        // from the stream; for any other code, lv stays null and a null entry is added.
        messageCode = (MsgDefs)i.ReadInt32();
        IDocumentId lv;
        lv = null;
        if( messageCode == MsgDefs.DOCUMENT_ID )
          lv = new DocumentId( i  );
        
        doc_ids.Add(lv);
      }
    }
    
    // write all elements
    public virtual void WriteObject( NetworkOrderWriter o )
    {
      o.Write( Convert.ToInt32( MsgDefs.DOCUMENT_ID_BATCH ) );
      o.Write( batch_id );
      o.Write(doc_ids.Count);
      IEnumerator anIt  = doc_ids.GetEnumerator();
      // Every element is cast to IDocumentId, so the list must hold only objects of that type.
      while (anIt.MoveNext())
      ((IDocumentId)anIt.Current).WriteObject(o);;
    }
    
    public virtual int GetMsgCode()
    {
      return Convert.ToInt32( MsgDefs.DOCUMENT_ID_BATCH );
    }
  }
}
