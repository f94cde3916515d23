/*
 * Holds a routing record of an external document id, an internal id and an integer, and converts
 * it to and from a network-order byte stream. WriteObject writes the DOCUMENT_ROUTING_INFO code
 * first and then each nested id. The reader constructor starts directly at the first nested id's
 * message code, so whoever reads the stream must already have consumed the DOCUMENT_ROUTING_INFO
 * code.
 */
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
      // Each nested id is preceded by its message code. If the code is not DOCUMENT_ID, the field
      // stays null and none of that id's body is read.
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
      // Requires exiid and intid to be set, because WriteObject is called on each directly. The
      // field order here must match ReadObject.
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
}
