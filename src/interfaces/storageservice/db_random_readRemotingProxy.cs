/*
 * Remoting-facing db_random_read class. Its constructor and its Get, GetList, HasKey and
 * HasKeylist each throw the exception returned by IiopChannel.NewNotImplementedException, so no
 * call through it reaches a service.
 */
using System;
using CORBA;
using Janeva.Remoting;
namespace interfaces.storageservice
{
  public class db_random_readRemotingProxy : MarshalByRefObject, db_random_read
  {
    #region Constructor


    public db_random_readRemotingProxy()
    {
      throw IiopChannel.NewNotImplementedException();
     }


    #endregion Constructor
    #region Operation stubs


    public byte[] Get (string key)
    {
      throw IiopChannel.NewNotImplementedException();
    }


    public byte[] GetList (byte[] keys)
    {
      throw IiopChannel.NewNotImplementedException();
    }


    public bool HasKey (string key)
    {
      throw IiopChannel.NewNotImplementedException();
    }


    public byte[] HasKeylist (byte[] keys)
    {
      throw IiopChannel.NewNotImplementedException();
    }


    #endregion Operation stubs
 }
}
