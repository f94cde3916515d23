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
      if( messageCode == MsgDefs.STRING_ATTRIBUTE )
        lv = new StringAttribute( i  );
      key_value = lv;
    }
    
    // write all elements
    public override void WriteObject( NetworkOrderWriter o )
    {
      o.Write( Convert.ToInt32( MsgDefs.INSERT_XML ) );
      key_value.WriteObject( o );
    }
    
    public override int GetMsgCode()
    {
      return Convert.ToInt32( MsgDefs.INSERT_XML );
    }
  }
  
  internal class IntegerAdd : PartialUpdateOperation, IIntegerAdd, IPartialUpdateOperation, ICheetahMessage
  {
    // constructor
    internal IntegerAdd( IIntegerAttribute key_value )
    {
      this.key_value = key_value;
      
    }
    // reader
    internal IntegerAdd( NetworkOrderReader i ) : base( i )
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
      if( messageCode == MsgDefs.INTEGER_ATTRIBUTE )
        lv = new IntegerAttribute( i  );
      key_value = lv;
    }
    
    // write all elements
    public override void WriteObject( NetworkOrderWriter o )
    {
      o.Write( Convert.ToInt32( MsgDefs.INTEGER_ADD ) );
      key_value.WriteObject( o );
    }
    
    public override int GetMsgCode()
    {
      return Convert.ToInt32( MsgDefs.INTEGER_ADD );
    }
  }
  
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
      o.Write( Convert.ToInt32( MsgDefs.INTEGER_ATTRIBUTE ) );
      o.Write( key );
      o.Write( value );
    }
    
    public override int GetMsgCode()
    {
      return Convert.ToInt32( MsgDefs.INTEGER_ATTRIBUTE );
    }
  }
  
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
