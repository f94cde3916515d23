/*
 * Holds a key and a 32-bit integer value, used inside IntegerAdd and IntegerReplace, which read
 * its code and then build it from the stream.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
  internal class IntegerAttribute : KeyValuePair, IIntegerAttribute, IKeyValuePair, ICheetahMessage
  {
    // constructor
    internal IntegerAttribute( string key, int value ) :  base( key )
    {
      this.value = value;
      
    }
    // reader
    internal IntegerAttribute( NetworkOrderReader i ) : base( i )
    {
      ReadObject(i);
    }
    
    protected  int value;
    public int GetValue()
    {
      return value;
    }
    public  void SetValue( int v )
    {
      value = v;
    }
  
    // read all elements
    private void ReadObject( NetworkOrderReader i )
    {
      value = i.ReadInt32();
    }
    
    // write all elements
    public override void WriteObject( NetworkOrderWriter o )
    {
      // Writes the code, the inherited key and the value. When an enclosing message reads this
      // back, it consumes the code itself before calling the reader constructor.
      o.Write( Convert.ToInt32( MsgDefs.INTEGER_ATTRIBUTE ) );
      o.Write( key );
      o.Write( value );
    }
    
    public override int GetMsgCode()
    {
      return Convert.ToInt32( MsgDefs.INTEGER_ATTRIBUTE );
    }
  }
}
