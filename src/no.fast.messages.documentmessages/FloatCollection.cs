/*
 * Holds a list of floats under a key inherited from KeyValuePair, and overrides its serialization.
 * The reading constructor runs the base reading constructor first, then ReadObject takes a count
 * and that many single-precision values. WriteObject writes the collection code, the key, the
 * count and each float, in that order.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
  internal class FloatCollection : KeyValuePair, IFloatCollection, IKeyValuePair, ICheetahMessage
  {
    // constructor
    internal FloatCollection( string key, ArrayList value ) :  base( key )
    {
      this.value = value;
      
    }
    // empty vector constructor
    internal FloatCollection( string key ) :  base (key )
    {
      // The list starts empty, so AddToValue works without a prior SetValue.
      this.value = new System.Collections.ArrayList();
    }
    
    // reader
    internal FloatCollection( NetworkOrderReader i ) : base( i )
    {
      ReadObject(i);
    }
    
    protected  ArrayList value;
    public ArrayList GetValue()
    {
      return value;
    }
    public  void AddToValue(float tmp)
    {
      value.Add(tmp);
    }
    public  void SetValue(ArrayList c)
    {
      value = c;
    }
  
    // read all elements
    private void ReadObject( NetworkOrderReader i )
    {
      int count;
      count = i.ReadInt32();
      value = new ArrayList();
      for(int a=0;a<count;a++)
      {
        // Each value is stored as a boxed float, which is what WriteObject's float cast later
        // unboxes.
        value.Add(i.ReadSingle());
      }
    }
    
    // write all elements
    public override void WriteObject( NetworkOrderWriter o )
    {
      o.Write( Convert.ToInt32( MsgDefs.FLOAT_COLLECTION ) );
      o.Write( key );
      o.Write(value.Count);
      IEnumerator anIt  = value.GetEnumerator();
      // The float cast needs every element to be a boxed float. A boxed double or int throws
      // InvalidCastException.
      while (anIt.MoveNext())
      o.Write((float)anIt.Current);;
    }
    
    public override int GetMsgCode()
    {
      return Convert.ToInt32( MsgDefs.FLOAT_COLLECTION );
    }
  }
}
