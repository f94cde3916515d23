/*
 * Partial update operation holding one integer attribute. It is laid out the same way as
 * IntegerAdd but tagged INTEGER_REPLACE, so only the leading code tells the two apart on the wire.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
  internal class IntegerReplace : PartialUpdateOperation, IIntegerReplace, IPartialUpdateOperation, ICheetahMessage
  {
    // constructor
    internal IntegerReplace( IIntegerAttribute key_value )
    {
      this.key_value = key_value;
      
    }
    // reader
    internal IntegerReplace( NetworkOrderReader i ) : base( i )
    {
      ReadObject(i);
    }
    
    protected  IIntegerAttribute key_value;
    public IIntegerAttribute GetKeyValue()
    {
      return key_value;
    }
    public  void SetKeyValue( IIntegerAttribute v )
    {
      key_value = v;
    }
  
    // read all elements
    private void ReadObject( NetworkOrderReader i )
    {
      MsgDefs messageCode;
      messageCode = (MsgDefs)i.ReadInt32();
      IIntegerAttribute lv;
      lv = null;
      // If the nested code is not INTEGER_ATTRIBUTE, key_value becomes null and no attribute body
      // is consumed.
      if( messageCode == MsgDefs.INTEGER_ATTRIBUTE )
        lv = new IntegerAttribute( i  );
      key_value = lv;
    }
    
    // write all elements
    public override void WriteObject( NetworkOrderWriter o )
    {
      // Requires key_value to be non-null; the attribute is written after the INTEGER_REPLACE
      // code.
      o.Write( Convert.ToInt32( MsgDefs.INTEGER_REPLACE ) );
      key_value.WriteObject( o );
    }
    
    public override int GetMsgCode()
    {
      return Convert.ToInt32( MsgDefs.INTEGER_REPLACE );
    }
  }
}
