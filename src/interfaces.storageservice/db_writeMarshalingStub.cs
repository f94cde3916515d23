/*
 * Client-side stub for db_write, covering Set, SetList, Remove, RemoveList, RemoveAll and Flush.
 * Each operation loops until it finishes. If the target is remote, it writes its arguments into a
 * request named after the operation, sends it and maps declared user exceptions from the reply to
 * typed exceptions. If the target is local, it calls the servant's db_writeOperations directly,
 * bracketed by ServantPreInvoke_ and ServantPostInvoke_. The argument order written here has to
 * match the order the server side reads, or the request cannot be decoded.
 */
namespace interfaces.storageservice
{
  public class db_writeMarshalingStub : CORBA.ObjectMarshalingStub, interfaces.storageservice.db_write
  {
    #region Static Fields

    /// <summary>
    /// The type ServantPreInvoke_ checks the local servant against; each local path casts the
    /// servant to it.
    /// </summary>
    public static System.Type OperationsClass_ = typeof (interfaces.storageservice.db_writeOperations);

    /// <summary>
    /// The only repository id GetRepIds_ reports for this stub.
    /// </summary>
    private static string[] __ids = { "IDL:interfaces/storageservice/db_write:1.1" };
    #endregion Static Fields

    #region Implementation of CORBA.Object

    public override string[] GetRepIds_ () { return __ids; }

    #endregion

    #region Implementation of db_write

    public void Set (byte[] record)
    {
      // Each pass ends by returning, throwing or continuing; continue happens only on a remarshal
      // signal or a missing servant.
      while (true)
      {
        if (!IsLocal_ ())
        {
          CORBA.OutputStream _output = null;
          CORBA.InputStream _input = null;
          try
          {
            _output = Request_ ("set", true);
            // The record is written after Request_ and before Invoke_, so it forms the request
            // body that db_recordsetHelper.Read decodes on the server.
            torrero.storageserviceNS.db_recordsetHelper.Write (_output, record);
            _input = Invoke_ (_output);
            // Nothing is read from the reply; the operation succeeds when Invoke_ returns without
            // an application exception.
            return;
          }
          catch (CORBA.ApplicationException _ex)
          {
            CORBA.InputStream _exInput = _ex.GetInputStream ();
            System.String _exName = _ex.GetRepId ();
            // internal_error and key_too_long are the only user exceptions Set declares; any other
            // repository id becomes CORBA.UNKNOWN with that id in its message.
            if (_exName.Equals (interfaces.storageservice.internal_errorHelper.GetRepId ()))
              throw interfaces.storageservice.internal_errorHelper.Read (_exInput);
            if (_exName.Equals (interfaces.storageservice.key_too_longHelper.GetRepId ()))
              throw interfaces.storageservice.key_too_longHelper.Read (_exInput);
            throw new CORBA.UNKNOWN ("Unexpected User Exception: " + _exName);
          }
          catch (CORBA.RemarshalException _ex)
          {
            // A retry builds a fresh request and writes the record again.
            continue;
          }
          finally
          {
            // Releases the reply on every exit, even when Invoke_ threw and _input is still null.
            ReleaseReply_ (_input);
          }
        }
        PortableServer.ServantObject _so = ServantPreInvoke_("set",
                                                             OperationsClass_);
        // A null servant object restarts the loop, which checks IsLocal_ again.
        if (_so == null)  continue;
        interfaces.storageservice.db_writeOperations _self = (interfaces.storageservice.db_writeOperations) _so.Servant;
        try
        {
          // The servant receives the same array object the caller passed, with no marshaling in
          // between.
          _self.Set(record
            );
          _so.NormalCompletion ();
        }
        catch(interfaces.storageservice.internal_error _ex) 
        {
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        }
        catch(interfaces.storageservice.key_too_long _ex) 
        {
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        }
        catch (System.Exception _ex)
        {
          // Any exception is reported through ExceptionalCompletion before it is rethrown; the
          // typed clauses above must come before this general one.
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        }
        finally
        {
          ServantPostInvoke_ (_so);
        }
        // Reached only after the servant returned normally, since every catch clause rethrows.
        return;
      }
     }

    public void SetList (byte[] records)
    {
      while (true)
      {
        if (!IsLocal_ ())
        {
          CORBA.OutputStream _output = null;
          CORBA.InputStream _input = null;
          try
          {
            _output = Request_ ("set_list", true);
            // The list of records goes through db_recordsetlistHelper rather than the
            // single-record helper used by Set.
            torrero.storageserviceNS.db_recordsetlistHelper.Write (_output, records);
            _input = Invoke_ (_output);
            return;
          }
          catch (CORBA.ApplicationException _ex)
          {
            CORBA.InputStream _exInput = _ex.GetInputStream ();
            System.String _exName = _ex.GetRepId ();
            // Same two declared exceptions as Set, compared in the opposite order; the order does
            // not change which exception is thrown.
            if (_exName.Equals (interfaces.storageservice.key_too_longHelper.GetRepId ()))
              throw interfaces.storageservice.key_too_longHelper.Read (_exInput);
            if (_exName.Equals (interfaces.storageservice.internal_errorHelper.GetRepId ()))
              throw interfaces.storageservice.internal_errorHelper.Read (_exInput);
            throw new CORBA.UNKNOWN ("Unexpected User Exception: " + _exName);
          }
          catch (CORBA.RemarshalException _ex)
          {
            continue;
          }
          finally
          {
            ReleaseReply_ (_input);
          }
        }
        PortableServer.ServantObject _so = ServantPreInvoke_("set_list",
                                                             OperationsClass_);
        if (_so == null)  continue;
        interfaces.storageservice.db_writeOperations _self = (interfaces.storageservice.db_writeOperations) _so.Servant;
        try
        {
          // The local path hands the array straight to the servant's SetList.
          _self.SetList(records);
          _so.NormalCompletion ();
        }
        catch(interfaces.storageservice.key_too_long _ex) 
        {
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        }
        catch(interfaces.storageservice.internal_error _ex) 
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
        return;
      }
     }

    public void Remove (string key)
    {
      while (true)
      {
        if (!IsLocal_ ())
        {
          CORBA.OutputStream _output = null;
          CORBA.InputStream _input = null;
          try
          {
            _output = Request_ ("remove", true);
            // The key travels as one CORBA string and is the request's only argument.
            _output.WriteString (key);
            _input = Invoke_ (_output);
            return;
          }
          catch (CORBA.ApplicationException _ex)
          {
            CORBA.InputStream _exInput = _ex.GetInputStream ();
            System.String _exName = _ex.GetRepId ();
            // internal_error is the only user exception Remove declares.
            if (_exName.Equals (interfaces.storageservice.internal_errorHelper.GetRepId ()))
              throw interfaces.storageservice.internal_errorHelper.Read (_exInput);
            throw new CORBA.UNKNOWN ("Unexpected User Exception: " + _exName);
          }
          catch (CORBA.RemarshalException _ex)
          {
            continue;
          }
          finally
          {
            ReleaseReply_ (_input);
          }
        }
        PortableServer.ServantObject _so = ServantPreInvoke_("remove",
                                                             OperationsClass_);
        if (_so == null)  continue;
        interfaces.storageservice.db_writeOperations _self = (interfaces.storageservice.db_writeOperations) _so.Servant;
        try
        {
          _self.Remove(key
            );
          _so.NormalCompletion ();
        }
        catch(interfaces.storageservice.internal_error _ex) 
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
        return;
      }
     }

    public void RemoveList (byte[] keys)
    {
      while (true)
      {
        if (!IsLocal_ ())
        {
          CORBA.OutputStream _output = null;
          CORBA.InputStream _input = null;
          try
          {
            _output = Request_ ("remove_list", true);
            // The keys are written with db_keylistHelper.
            torrero.storageserviceNS.db_keylistHelper.Write (_output, keys);
            _input = Invoke_ (_output);
            return;
          }
          catch (CORBA.ApplicationException _ex)
          {
            CORBA.InputStream _exInput = _ex.GetInputStream ();
            System.String _exName = _ex.GetRepId ();
            // Only internal_error is declared; any other application exception becomes
            // CORBA.UNKNOWN.
            if (_exName.Equals (interfaces.storageservice.internal_errorHelper.GetRepId ()))
              throw interfaces.storageservice.internal_errorHelper.Read (_exInput);
            throw new CORBA.UNKNOWN ("Unexpected User Exception: " + _exName);
          }
          catch (CORBA.RemarshalException _ex)
          {
            continue;
          }
          finally
          {
            ReleaseReply_ (_input);
          }
        }
        PortableServer.ServantObject _so = ServantPreInvoke_("remove_list",
                                                             OperationsClass_);
        if (_so == null)  continue;
        interfaces.storageservice.db_writeOperations _self = (interfaces.storageservice.db_writeOperations) _so.Servant;
        try
        {
          _self.RemoveList(keys
            );
          _so.NormalCompletion ();
        }
        catch(interfaces.storageservice.internal_error _ex) 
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
        return;
      }
     }

    public void RemoveAll ()
    {
      while (true)
      {
        if (!IsLocal_ ())
        {
          CORBA.OutputStream _output = null;
          CORBA.InputStream _input = null;
          try
          {
            // Sends a request with no arguments; only internal_error is declared.
            _output = Request_ ("remove_all", true);
            _input = Invoke_ (_output);
            return;
          }
          catch (CORBA.ApplicationException _ex)
          {
            CORBA.InputStream _exInput = _ex.GetInputStream ();
            System.String _exName = _ex.GetRepId ();
            if (_exName.Equals (interfaces.storageservice.internal_errorHelper.GetRepId ()))
              throw interfaces.storageservice.internal_errorHelper.Read (_exInput);
            throw new CORBA.UNKNOWN ("Unexpected User Exception: " + _exName);
          }
          catch (CORBA.RemarshalException _ex)
          {
            continue;
          }
          finally
          {
            ReleaseReply_ (_input);
          }
        }
        PortableServer.ServantObject _so = ServantPreInvoke_("remove_all",
                                                             OperationsClass_);
        if (_so == null)  continue;
        interfaces.storageservice.db_writeOperations _self = (interfaces.storageservice.db_writeOperations) _so.Servant;
        try
        {
          // The local call takes no arguments and returns nothing, so completion alone signals
          // success.
          _self.RemoveAll();
          _so.NormalCompletion ();
        }
        catch(interfaces.storageservice.internal_error _ex) 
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
        return;
      }
     }

    public void Flush ()
    {
      while (true)
      {
        if (!IsLocal_ ())
        {
          CORBA.OutputStream _output = null;
          CORBA.InputStream _input = null;
          try
          {
            // Same shape as RemoveAll under the operation name "flush".
            _output = Request_ ("flush", true);
            _input = Invoke_ (_output);
            return;
          }
          catch (CORBA.ApplicationException _ex)
          {
            CORBA.InputStream _exInput = _ex.GetInputStream ();
            System.String _exName = _ex.GetRepId ();
            if (_exName.Equals (interfaces.storageservice.internal_errorHelper.GetRepId ()))
              throw interfaces.storageservice.internal_errorHelper.Read (_exInput);
            throw new CORBA.UNKNOWN ("Unexpected User Exception: " + _exName);
          }
          catch (CORBA.RemarshalException _ex)
          {
            continue;
          }
          finally
          {
            ReleaseReply_ (_input);
          }
        }
        PortableServer.ServantObject _so = ServantPreInvoke_("flush",
                                                             OperationsClass_);
        if (_so == null)  continue;
        interfaces.storageservice.db_writeOperations _self = (interfaces.storageservice.db_writeOperations) _so.Servant;
        try
        {
          _self.Flush();
          _so.NormalCompletion ();
        }
        catch(interfaces.storageservice.internal_error _ex) 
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
        return;
      }
     }
    #endregion
  }
}
