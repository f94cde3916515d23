/*
 * Implements db_report on a MarshalByRefObject base; the constructor, Report, ReportList and Flush
 * each throw the exception that IiopChannel.NewNotImplementedException returns, so no call
 * completes through this class.
 */
using System;
using Janeva.Remoting;



namespace interfaces.storageservice {
  

  #region Remoting proxy

  public class db_reportRemotingProxy : System.MarshalByRefObject,
    interfaces.storageservice.db_report
  {

    public db_reportRemotingProxy ()
    {
      throw IiopChannel.NewNotImplementedException ();
    }

    #region db_report Members

    public void Report (byte[] record)
    {
      throw IiopChannel.NewNotImplementedException ();
    }

    public void ReportList (byte[] records)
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
