/*
 * Holds a key and float value pair. The key is handled by the KeyValuePair base, which receives
 * the stream before this class reads the value.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
  internal class FloatAttribute : KeyValuePair, IFloatAttribute, IKeyValuePair, ICheetahMessage
  {
    // constructor
    internal FloatAttribute( string key, float value ) :  base( key )
    {
      this.value = value;
      
    }
    // reader
    internal FloatAttribute( NetworkOrderReader i ) : base( i )
    {
      ReadObject(i);
    }
    
    protected  float value;
    public float GetValue()
    {
      return value;
    }
    public  void SetValue( float v )
    {
      value = v;
    }
  
    // read all elements
    private void ReadObject( NetworkOrderReader i )
    {
      value = i.ReadSingle();
    }
    
    // write all elements
    public override void WriteObject( NetworkOrderWriter o )
    {
      // Writes the FLOAT_ATTRIBUTE code, the inherited key and the value as a Single. ReadObject
      // reads the value back with ReadSingle.
      o.Write( Convert.ToInt32( MsgDefs.FLOAT_ATTRIBUTE ) );
      o.Write( key );
      o.Write( value );
    }
    
    public override int GetMsgCode()
    {
      return Convert.ToInt32( MsgDefs.FLOAT_ATTRIBUTE );
    }
  }
}
