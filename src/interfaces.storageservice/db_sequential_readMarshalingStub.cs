/*
 * Client-side stub for db_sequential_read: each of First, Next, Last, Length and Close reaches
 * either a remote object or a servant in the same process. All five run the same loop. While the
 * target is remote they build a request named after the operation, send it and decode the reply;
 * when it is local they fetch the servant and call its operations interface directly. A remarshal
 * signal or a missing servant restarts the loop, so the local or remote choice is made afresh on
 * each pass. Declared user exceptions reach the caller as typed internal_error or stop_iteration
 * objects on both paths.
 */
namespace interfaces.storageservice {

  public class db_sequential_readMarshalingStub : CORBA.ObjectMarshalingStub, db_sequential_read
  {
    /// <summary>
    /// Passed to ServantPreInvoke_ as the type the local servant must satisfy; each local path
    /// casts the servant to this interface.
    /// </summary>
    public static System.Type OperationsClass_ = typeof(interfaces.storageservice.db_sequential_readOperations);

    /// <summary>
    /// The only repository id this stub reports through GetRepIds_.
    /// </summary>
    private static string[] __ids = { "IDL:interfaces/storageservice/db_sequential_read:1.1" };
    public override string[] GetRepIds_() { return __ids; }

    #region db_sequential_read Members

    public byte[] First ()
    {
      // The loop exists only for retries: every pass either returns, throws or continues.
      while (true)
      {
        if (!IsLocal_ ())
        {
          CORBA.OutputStream _output = null;
          CORBA.InputStream _input = null;
          try
          {
            // The operation name must match the name the server dispatches on; true asks for a
            // reply, which the returned record needs.
            _output = Request_ ("first", true);
            _input = Invoke_ (_output);
            // The reply body is one record, decoded by db_recordsetHelper into a byte array.
            return torrero.storageserviceNS.db_recordsetHelper.Read (_input);
          }
          catch (CORBA.ApplicationException _ex)
          {
            CORBA.InputStream _exInput = _ex.GetInputStream ();
            System.String _exName = _ex.GetRepId ();
            // The repository id in the reply selects which typed exception to decode; an id this
            // operation does not declare becomes CORBA.UNKNOWN carrying that id in its message.
            if (_exName.Equals (interfaces.storageservice.internal_errorHelper.GetRepId ()))
              throw interfaces.storageservice.internal_errorHelper.Read (_exInput);
            if (_exName.Equals (interfaces.storageservice.stop_iterationHelper.GetRepId ()))
              throw interfaces.storageservice.stop_iterationHelper.Read (_exInput);
            throw new CORBA.UNKNOWN ("Unexpected User Exception: " + _exName);
          }
          catch (CORBA.RemarshalException)
          {
            // A remarshal signal restarts the whole call from the top of the loop, including the
            // IsLocal_ check.
            continue;
          }
          finally
          {
            // Runs on every exit from the remote branch, including when Invoke_ threw and _input
            // is still null.
            ReleaseReply_ (_input);
          }
        }                
        // Reached only when IsLocal_ was true; a null result means no servant can be used now, so
        // the loop starts over.
        PortableServer.ServantObject _so = ServantPreInvoke_ ("first", OperationsClass_);
        if (_so == null)  continue;
        interfaces.storageservice.db_sequential_readOperations _self = (interfaces.storageservice.db_sequential_readOperations) _so.Servant;
        try
        {
          byte[] _result = _self.First ();
          // The completion calls report how the call ended before ServantPostInvoke_ in the
          // finally block releases the servant.
          _so.NormalCompletion ();
          return _result;
        }
        catch (interfaces.storageservice.internal_error _ex)
        {
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        }
        catch (interfaces.storageservice.stop_iteration _ex)
        {
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        }
        catch (System.Exception _ex)
        {
          // Any other exception is reported and rethrown the same way; the typed clauses above
          // have to precede this one for C# to accept them.
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        }
        finally
        {
          ServantPostInvoke_ (_so);
        }
      }
    }

    /// <summary>
    /// Same loop as First under the operation name "next"; stop_iteration is compared before
    /// internal_error, which changes only the order of the comparisons.
    /// </summary>
    public byte[] Next ()
    {
      while (true)
      {
        if (!IsLocal_ ())
        {
          CORBA.OutputStream _output = null;
          CORBA.InputStream _input = null;
          try
          {
            _output = Request_ ("next", true);
            _input = Invoke_ (_output);
            return torrero.storageserviceNS.db_recordsetHelper.Read (_input);
          }
          catch (CORBA.ApplicationException _ex)
          {
            CORBA.InputStream _exInput = _ex.GetInputStream ();
            System.String _exName = _ex.GetRepId ();
            if (_exName.Equals (interfaces.storageservice.stop_iterationHelper.GetRepId ()))
              throw interfaces.storageservice.stop_iterationHelper.Read (_exInput);
            if (_exName.Equals (interfaces.storageservice.internal_errorHelper.GetRepId ()))
              throw interfaces.storageservice.internal_errorHelper.Read (_exInput);
            throw new CORBA.UNKNOWN ("Unexpected User Exception: " + _exName);
          }
          catch (CORBA.RemarshalException)
          {
            continue;
          }
          finally
          {
            ReleaseReply_ (_input);
          }
        }
        
        PortableServer.ServantObject _so = ServantPreInvoke_ ("next", OperationsClass_);
        if (_so == null)  continue;
        interfaces.storageservice.db_sequential_readOperations _self = (interfaces.storageservice.db_sequential_readOperations) _so.Servant;
        try
        {
          byte[] _result = _self.Next ();
          _so.NormalCompletion ();
          return _result;
        }
        catch (interfaces.storageservice.stop_iteration _ex)
        {
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        }
        catch (interfaces.storageservice.internal_error _ex)
        {
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        }
        catch (System.Exception _ex)
        {
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        }
        finally
        {
          ServantPostInvoke_ (_so);
        }
      }
    }

    /// <summary>
    /// Same loop as First under the operation name "last", with the same two declared exceptions.
    /// </summary>
    public byte[] Last ()
    {
      while (true)
      {
        if (!IsLocal_ ())
        {
          CORBA.OutputStream _output = null;
          CORBA.InputStream _input = null;
          try
          {
            _output = Request_ ("last", true);
            _input = Invoke_ (_output);
            return torrero.storageserviceNS.db_recordsetHelper.Read (_input);
          }
          catch (CORBA.ApplicationException _ex)
          {
            CORBA.InputStream _exInput = _ex.GetInputStream ();
            System.String _exName = _ex.GetRepId ();
            if (_exName.Equals (interfaces.storageservice.internal_errorHelper.GetRepId ()))
              throw interfaces.storageservice.internal_errorHelper.Read (_exInput);
            if (_exName.Equals (interfaces.storageservice.stop_iterationHelper.GetRepId ()))
              throw interfaces.storageservice.stop_iterationHelper.Read (_exInput);
            throw new CORBA.UNKNOWN ("Unexpected User Exception: " + _exName);
          }
          catch (CORBA.RemarshalException)
          {
            continue;
          }
          finally
          {
            ReleaseReply_ (_input);
          }
        }
        PortableServer.ServantObject _so = ServantPreInvoke_ ("last", OperationsClass_);
        if (_so == null)  continue;
        interfaces.storageservice.db_sequential_readOperations _self = (interfaces.storageservice.db_sequential_readOperations) _so.Servant;
        try
        {
          byte[] _result = _self.Last ();
          _so.NormalCompletion ();
          return _result;
        }
        catch (interfaces.storageservice.internal_error _ex)
        {
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        }
        catch (interfaces.storageservice.stop_iteration _ex)
        {
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        }
        catch (System.Exception _ex)
        {
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        }
        finally
        {
          ServantPostInvoke_ (_so);
        }
      }
    }

    /// <summary>
    /// Returns a count rather than a record, read from the reply with ReadUlong.
    /// </summary>
    public int Length ()
    {
      while (true)
      {
        if (!IsLocal_ ())
        {
          CORBA.OutputStream _output = null;
          CORBA.InputStream _input = null;
          try
          {
            _output = Request_ ("length", true);
            _input = Invoke_ (_output);
            return _input.ReadUlong ();
          }
          catch (CORBA.ApplicationException _ex)
          {
            CORBA.InputStream _exInput = _ex.GetInputStream ();
            System.String _exName = _ex.GetRepId ();
            // No user exceptions are declared for length, so every application exception becomes
            // CORBA.UNKNOWN.
            throw new CORBA.UNKNOWN ("Unexpected User Exception: " + _exName);
          }
          catch (CORBA.RemarshalException)
          {
            continue;
          }
          finally
          {
            ReleaseReply_ (_input);
          }
        }
        PortableServer.ServantObject _so = ServantPreInvoke_ ("length", OperationsClass_);
        if (_so == null) continue;
        interfaces.storageservice.db_sequential_readOperations _self = (interfaces.storageservice.db_sequential_readOperations) _so.Servant;
        try
        {
          int _result = _self.Length ();
          _so.NormalCompletion ();
          return _result;
        }
        catch (System.Exception _ex)
        {
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        }
        finally
        {
          ServantPostInvoke_ (_so);
        }
      }
    }

    /// <summary>
    /// Sends no arguments and reads nothing back; success means only that Invoke_ returned without
    /// an exception.
    /// </summary>
    public void Close ()
    {
      while (true)
      {
        if (!IsLocal_ ())
        {
          CORBA.OutputStream _output = null;
          CORBA.InputStream _input = null;
          try
          {
            _output = Request_ ("close", true);
            _input = Invoke_ (_output);
            return;
          }
          catch (CORBA.ApplicationException _ex)
          {
            CORBA.InputStream _exInput = _ex.GetInputStream ();
            System.String _exName = _ex.GetRepId ();
            throw new CORBA.UNKNOWN ("Unexpected User Exception: " + _exName);
          }
          catch (CORBA.RemarshalException)
          {
            continue;
          }
          finally
          {
            ReleaseReply_ (_input);
          }
        }
        PortableServer.ServantObject _so = ServantPreInvoke_ ("close", OperationsClass_);
        if (_so == null)  continue;
        interfaces.storageservice.db_sequential_readOperations _self = (interfaces.storageservice.db_sequential_readOperations) _so.Servant;
        try
        {
          _self.Close ();
          _so.NormalCompletion ();
          return;
        }
        catch (System.Exception _ex)
        {
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        }
        finally
        {
          ServantPostInvoke_ (_so);
        }
      }
    }
    #endregion
  }
}
