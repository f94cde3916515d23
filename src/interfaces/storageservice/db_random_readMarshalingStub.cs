/*
 * Client-side stub that carries db_random_read calls either to a remote object over CORBA or
 * straight to a servant in the same process. Each of Get, GetList, HasKey and HasKeylist runs the
 * same loop. When IsLocal_ reports false, it marshals the arguments into a request named after the
 * IDL operation, invokes it and unmarshals the reply with the matching helper. Otherwise it asks
 * ServantPreInvoke_ for the local servant and calls it directly. Records, record lists and key
 * lists travel as byte arrays through the torrero.storageserviceNS helpers.
 */
using System;
using CORBA;
namespace interfaces.storageservice
{
  public class db_random_readMarshalingStub : CORBA.ObjectMarshalingStub, db_random_read
  {
    /// <summary>
    /// Passed to ServantPreInvoke_ so the local path can obtain a servant implementing the
    /// operations interface, which is then cast to it.
    /// </summary>
    public static Type OperationsClass_ = typeof(interfaces.storageservice.db_random_readOperations);
    /// <summary>
    /// Repository ids reported by GetRepIds_. The single entry is the same string
    /// db_random_readHelper.GetRepId returns.
    /// </summary>
    private static string[] __ids = new string[] {"IDL:interfaces/storageservice/db_random_read:1.1"};
    
    public override string[] GetRepIds_ ()
    {
      return __ids;
    }
    
    public byte[] Get (string key)
    {
      // The loop exits only by returning or throwing. A remarshal request or a missing local
      // servant sends it round again, and IsLocal_ is asked anew each time.
      while (true) {
        if (! this.IsLocal_()) {
          CORBA.OutputStream _output = null;
          CORBA.InputStream _input = null;
          try {
            // The operation name must match a key in the dispatch table of db_random_readPOA, here
            // "get" mapping to method index 0.
            _output = Request_ ("get", true);
            _output.WriteString (key);
            _input = Invoke_ (_output);
            byte[] _result = torrero.storageserviceNS.db_recordsetHelper.Read(_input);
            return _result;
          } catch (CORBA.ApplicationException _ex) {
            CORBA.InputStream _exceptionInput = _ex.GetInputStream ();
            string _exId = _ex.GetRepId ();
            if (_exId.Equals (interfaces.storageservice.key_not_foundHelper.GetRepId()))
              throw interfaces.storageservice.key_not_foundHelper.Read (_exceptionInput);
            if (_exId.Equals (interfaces.storageservice.internal_errorHelper.GetRepId()))
              throw interfaces.storageservice.internal_errorHelper.Read (_exceptionInput);
            throw new CORBA.UNKNOWN ("Unexpected User Exception: " + _exId);
          } catch (CORBA.RemarshalException) {
            continue;
          } finally {
            // Runs on every exit from the try, including the return. _input is still null if the
            // failure came before Invoke_ returned.
            this.ReleaseReply_ (_input);
          }
        }
        
        // Null means no local servant was supplied for this call, so the loop starts over.
        PortableServer.ServantObject _so = this.ServantPreInvoke_("get", OperationsClass_);
        if (_so == null)
          continue;
        
        interfaces.storageservice.db_random_readOperations _self = (interfaces.storageservice.db_random_readOperations) _so.Servant;
        try {
          // The servant's method runs on this thread. NormalCompletion or ExceptionalCompletion
          // reports the outcome before ServantPostInvoke_ in the finally block ends the local
          // call.
          byte[] result = _self.Get (key);
          _so.NormalCompletion ();
          return result;
        } catch (interfaces.storageservice.key_not_found _ex) {
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        } catch (interfaces.storageservice.internal_error _ex) {
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        } catch (Exception _ex) {
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        } finally {
          this.ServantPostInvoke_ (_so);
        }
      } // end of 'while' loop
    }
    
    public byte[] GetList (byte[] keys)
    {
      while (true) {
        if (! this.IsLocal_()) {
          CORBA.OutputStream _output = null;
          CORBA.InputStream _input = null;
          try {
            // Keys are written by db_keylistHelper and the reply is read by
            // db_recordsetlistHelper, the same pair the POA uses for method index 1.
            _output = Request_ ("get_list", true);
            torrero.storageserviceNS.db_keylistHelper.Write(_output, keys);
            _input = Invoke_ (_output);
            byte[] _result = torrero.storageserviceNS.db_recordsetlistHelper.Read(_input);
            return _result;
          } catch (CORBA.ApplicationException _ex) {
            CORBA.InputStream _exceptionInput = _ex.GetInputStream ();
            string _exId = _ex.GetRepId ();
            if (_exId.Equals (interfaces.storageservice.key_not_foundHelper.GetRepId()))
              throw interfaces.storageservice.key_not_foundHelper.Read (_exceptionInput);
            if (_exId.Equals (interfaces.storageservice.internal_errorHelper.GetRepId()))
              throw interfaces.storageservice.internal_errorHelper.Read (_exceptionInput);
            throw new CORBA.UNKNOWN ("Unexpected User Exception: " + _exId);
          } catch (CORBA.RemarshalException) {
            continue;
          } finally {
            this.ReleaseReply_ (_input);
          }
        }
        
        PortableServer.ServantObject _so = this.ServantPreInvoke_("get_list", OperationsClass_);
        if (_so == null)
          continue;
        
        interfaces.storageservice.db_random_readOperations _self = (interfaces.storageservice.db_random_readOperations) _so.Servant;
        try {
          byte[] result = _self.GetList (keys);
          _so.NormalCompletion ();
          return result;
        } catch (interfaces.storageservice.key_not_found _ex) {
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        } catch (interfaces.storageservice.internal_error _ex) {
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        } catch (Exception _ex) {
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        } finally {
          this.ServantPostInvoke_ (_so);
        }
      } // end of 'while' loop
    }
    
    public bool HasKey (string key)
    {
      while (true) {
        if (! this.IsLocal_()) {
          CORBA.OutputStream _output = null;
          CORBA.InputStream _input = null;
          try {
            _output = Request_ ("has_key", true);
            _output.WriteString (key);
            _input = Invoke_ (_output);
            // The reply body is a single boolean.
            bool _result = _input.ReadBoolean ();
            return _result;
          } catch (CORBA.ApplicationException _ex) {
            // has_key declares no user exceptions, so every application exception surfaces as
            // CORBA.UNKNOWN.
            CORBA.InputStream _exceptionInput = _ex.GetInputStream ();
            string _exId = _ex.GetRepId ();
            throw new CORBA.UNKNOWN ("Unexpected User Exception: " + _exId);
          } catch (CORBA.RemarshalException) {
            continue;
          } finally {
            this.ReleaseReply_ (_input);
          }
        }
        
        PortableServer.ServantObject _so = this.ServantPreInvoke_("has_key", OperationsClass_);
        if (_so == null)
          continue;
        
        interfaces.storageservice.db_random_readOperations _self = (interfaces.storageservice.db_random_readOperations) _so.Servant;
        try {
          bool result = _self.HasKey (key);
          _so.NormalCompletion ();
          return result;
        } catch (Exception _ex) {
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        } finally {
          this.ServantPostInvoke_ (_so);
        }
      } // end of 'while' loop
    }
    
    public byte[] HasKeylist (byte[] keys)
    {
      while (true) {
        if (! this.IsLocal_()) {
          CORBA.OutputStream _output = null;
          CORBA.InputStream _input = null;
          try {
            // Keys go out and come back through db_keylistHelper: the result is another key list,
            // not records.
            _output = Request_ ("has_keylist", true);
            torrero.storageserviceNS.db_keylistHelper.Write(_output, keys);
            _input = Invoke_ (_output);
            byte[] _result = torrero.storageserviceNS.db_keylistHelper.Read(_input);
            return _result;
          } catch (CORBA.ApplicationException _ex) {
            CORBA.InputStream _exceptionInput = _ex.GetInputStream ();
            string _exId = _ex.GetRepId ();
            throw new CORBA.UNKNOWN ("Unexpected User Exception: " + _exId);
          } catch (CORBA.RemarshalException) {
            continue;
          } finally {
            this.ReleaseReply_ (_input);
          }
        }
        
        PortableServer.ServantObject _so = this.ServantPreInvoke_("has_keylist", OperationsClass_);
        if (_so == null)
          continue;
        
        // The local path matches HasKey: only the general catch reports the failure and rethrows.
        interfaces.storageservice.db_random_readOperations _self = (interfaces.storageservice.db_random_readOperations) _so.Servant;
        try {
          byte[] result = _self.HasKeylist (keys);
          _so.NormalCompletion ();
          return result;
        } catch (Exception _ex) {
          _so.ExceptionalCompletion (_ex);
          throw _ex;
        } finally {
          this.ServantPostInvoke_ (_so);
        }
      } // end of 'while' loop
    }
  } // class db_random_readMarshalingStub
} // interfaces.storageservice
