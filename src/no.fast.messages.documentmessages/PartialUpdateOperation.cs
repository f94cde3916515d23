/*
 * Represents an operation with no fields. Writing emits only its message code, and reading
 * consumes nothing, because the code is taken from the stream before the reading constructor runs.
 */
using System;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
  internal class PartialUpdateOperation : IPartialUpdateOperation, ICheetahMessage
  {
    // constructor
    internal PartialUpdateOperation(  )
    {
    }
    // reader
    internal PartialUpdateOperation( NetworkOrderReader i )
    {
      ReadObject(i);
    }
    
    // read all elements
    private void ReadObject( NetworkOrderReader i )
    {
    }
    
    // write all elements
    public virtual void WriteObject( NetworkOrderWriter o )
    {
      // This code is the whole serialized form of the object.
      o.Write( Convert.ToInt32( MsgDefs.PARTIAL_UPDATE_OPERATION ) );
    }
    
    public virtual int GetMsgCode()
    {
      return Convert.ToInt32( MsgDefs.PARTIAL_UPDATE_OPERATION );
    }
  }
}
