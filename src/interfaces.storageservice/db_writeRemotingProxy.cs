/*
 * Declares db_write on a MarshalByRefObject base, so the interface can appear as a .NET remoting
 * proxy type. The constructor and all six operations, Set, SetList, Remove, RemoveList, RemoveAll
 * and Flush, throw the exception that IiopChannel.NewNotImplementedException builds. No call made
 * through this class reaches storage.
 */
using System;
using Janeva.Remoting;



namespace interfaces.storageservice {
  

  #region Remoting proxy

  public class db_writeRemotingProxy : System.MarshalByRefObject,
    interfaces.storageservice.db_write
  {

    public db_writeRemotingProxy ()
    {
      throw IiopChannel.NewNotImplementedException ();
    }

    #region db_write Members

    public void Set (byte[] record)
    {
      throw IiopChannel.NewNotImplementedException ();
    }

    public void SetList (byte[] records)
    {
      throw IiopChannel.NewNotImplementedException ();
    }

    public void Remove (string key)
    {
      throw IiopChannel.NewNotImplementedException ();
    }

    public void RemoveList (byte[] keys)
    {
      throw IiopChannel.NewNotImplementedException ();
    }

    public void RemoveAll ()
    {
      throw IiopChannel.NewNotImplementedException ();
    }

    public void Flush ()
    {
      throw IiopChannel.NewNotImplementedException ();
    }

    #endregion
  }

  #endregion Remoting Proxy

}
