/*
 * Wraps a list of document status records as one message. The list is an untyped ArrayList that
 * AddToDocuments appends to. GetDocuments hands out the same instance, so changes made through it
 * show up on the next write.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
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
      // A count leads the list, and each entry starts with its message code. An entry whose code
      // is not DOCUMENT_STATUS is stored as null without reading a body, so the list keeps one
      // slot per counted entry. A count of zero or less gives an empty list.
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
