/*
 * Pairs a key with a list of integers. The list is an ArrayList of boxed ints: AddToValue appends
 * an int, while SetValue accepts any ArrayList, whose elements must unbox as int for WriteObject
 * to succeed.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
  internal class IntegerCollection : KeyValuePair, IIntegerCollection, IKeyValuePair, ICheetahMessage
  {
    // constructor
    internal IntegerCollection( string key, ArrayList value ) :  base( key )
    {
      this.value = value;
      
    }
    // empty vector constructor
    internal IntegerCollection( string key ) :  base (key )
    {
      this.value = new System.Collections.ArrayList();
    }
    
    // reader
    internal IntegerCollection( NetworkOrderReader i ) : base( i )
    {
      ReadObject(i);
    }
    
    protected  ArrayList value;
    public ArrayList GetValue()
    {
      return value;
    }
    public  void AddToValue(int tmp)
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
      // The count comes first and exactly that many Int32 values follow. A count of zero or less
      // yields an empty list.
      for(int a=0;a<count;a++)
      {
        value.Add(i.ReadInt32());
      }
    }
    
    // write all elements
    public override void WriteObject( NetworkOrderWriter o )
    {
      o.Write( Convert.ToInt32( MsgDefs.INTEGER_COLLECTION ) );
      o.Write( key );
      o.Write(value.Count);
      IEnumerator anIt  = value.GetEnumerator();
      while (anIt.MoveNext())
      o.Write((int)anIt.Current);;
    }
    
    public override int GetMsgCode()
    {
      return Convert.ToInt32( MsgDefs.INTEGER_COLLECTION );
    }
  }
}
