/*
 * Partial update operation that carries one string key/value attribute. The reader constructor
 * passes the stream to the PartialUpdateOperation base first and then reads the attribute.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
  internal class InsertXml : PartialUpdateOperation, IInsertXml, IPartialUpdateOperation, ICheetahMessage
  {
    // constructor
    internal InsertXml( IStringAttribute key_value )
    {
      this.key_value = key_value;
      
    }
    // reader
    internal InsertXml( NetworkOrderReader i ) : base( i )
    {
      ReadObject(i);
    }
    
    protected  IStringAttribute key_value;
    public IStringAttribute GetKeyValue()
    {
      return key_value;
    }
    public  void SetKeyValue( IStringAttribute v )
    {
      key_value = v;
    }
  
    // read all elements
    private void ReadObject( NetworkOrderReader i )
    {
      MsgDefs messageCode;
      messageCode = (MsgDefs)i.ReadInt32();
      IStringAttribute lv;
      lv = null;
      // A code other than STRING_ATTRIBUTE leaves key_value null and reads nothing more.
      if( messageCode == MsgDefs.STRING_ATTRIBUTE )
        lv = new StringAttribute( i  );
      key_value = lv;
    }
    
    // write all elements
    public override void WriteObject( NetworkOrderWriter o )
    {
      // Writes the INSERT_XML code and then the attribute, which requires key_value to be set.
      o.Write( Convert.ToInt32( MsgDefs.INSERT_XML ) );
      key_value.WriteObject( o );
    }
    
    public override int GetMsgCode()
    {
      return Convert.ToInt32( MsgDefs.INSERT_XML );
    }
  }
}
