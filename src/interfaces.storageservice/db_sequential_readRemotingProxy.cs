/*
 * Stands in as a .NET remoting class for db_sequential_read. The constructor and each of First,
 * Next, Last, Length and Close throw the exception built by
 * IiopChannel.NewNotImplementedException, so no call made through this type reaches a storage
 * service.
 */
using System;
using CORBA;
using Janeva.Remoting;
namespace interfaces.storageservice
{
  public class db_sequential_readRemotingProxy : MarshalByRefObject, db_sequential_read
  {
    #region Constructor


    public db_sequential_readRemotingProxy()
    {
      throw IiopChannel.NewNotImplementedException();
     }


    #endregion Constructor
    #region Operation stubs


    public byte[] First ()
    {
      throw IiopChannel.NewNotImplementedException();
    }


    public byte[] Next ()
    {
      throw IiopChannel.NewNotImplementedException();
    }


    public byte[] Last ()
    {
      throw IiopChannel.NewNotImplementedException();
    }


    public int Length ()
    {
      throw IiopChannel.NewNotImplementedException();
    }


    public void Close ()
    {
      throw IiopChannel.NewNotImplementedException();
    }


    #endregion Operation stubs
 }
}
