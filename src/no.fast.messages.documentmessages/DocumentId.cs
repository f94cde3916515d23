/*
 * Holds a document id and the id of its collection as a message that writes itself to a
 * network-order stream and reads itself back. WriteObject emits the message code and then the two
 * strings. The reader constructor reads only the two strings, so the stream passed to it must
 * already be positioned past the code.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
  internal class DocumentId : IDocumentId, ICheetahMessage
  {
    // constructor
    internal DocumentId( string id, string collection_id )
    {
      this.id = id;
      this.collection_id = collection_id;
      
    }
    // reader
    internal DocumentId( NetworkOrderReader i )
    {
      ReadObject(i);
    }
    
    protected  string id;
    public string GetId()
    {
      return id;
    }
    public  void SetId( string v )
    {
      id = v;
    }
  
    protected  string collection_id;
    public string GetCollectionId()
    {
      return collection_id;
    }
    public  void SetCollectionId( string v )
    {
      collection_id = v;
    }
  
    // read all elements
    private void ReadObject( NetworkOrderReader i )
    {
      // Reads the fields in the order WriteObject writes them, id first and then collection_id;
      // swapping either side would exchange the two values.
      id = i.ReadString();
      collection_id = i.ReadString();
    }
    
    // write all elements
    public virtual void WriteObject( NetworkOrderWriter o )
    {
      // Written ahead of the fields, this is the same value GetMsgCode returns, and ReadObject
      // does not read it back.
      o.Write( Convert.ToInt32( MsgDefs.DOCUMENT_ID ) );
      o.Write( id );
      o.Write( collection_id );
    }
    
    public virtual int GetMsgCode()
    {
      return Convert.ToInt32( MsgDefs.DOCUMENT_ID );
    }
  }
}
