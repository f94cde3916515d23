/*
 * Client-side proxy for the cache_manager remote interface: each of its four operations either
 * sends a request through the ORB or, when the target servant is in this process, calls that
 * servant directly. Every operation runs inside the same loop, which starts over on a
 * RemarshalException or when no local servant object is obtained, and otherwise leaves by
 * returning or throwing. Remote user exceptions are matched by repository id and rethrown as typed
 * exceptions, while local calls are bracketed by pre-invoke and post-invoke calls to the base
 * stub.
 */
namespace interfaces.storageservice {
  using System;
  using CORBA;
  using PortableServer;

  public class cache_managerMarshalingStub : CORBA.ObjectMarshalingStub, interfaces.storageservice.cache_manager, CORBA.Object, cache_managerOperations {
    /// <summary>
    /// Passed to ServantPreInvoke_ as the operations type a colocated servant must implement; the
    /// servant it returns is then cast to cache_managerOperations.
    /// </summary>
    public static System.Type OperationsClass_ = typeof(cache_managerOperations);
    /// <summary>
    /// The single repository id this stub answers to; GetRepIds_ hands out this same array rather
    /// than a copy.
    /// </summary>
    private static string[] __ids = new string [] { "IDL:interfaces/storageservice/cache_manager:1.1" };
    public override string[] GetRepIds_() {
      return __ids;
    }
    public void CreateTable(string table) {
      bool retry = true;
      while (retry == true) {
        // IsLocal_ is asked again on every pass, so a retry after a remarshal or a missing servant
        // object can take the other path.
        if (!IsLocal_()) {
          CORBA.OutputStream _output = null;
          CORBA.InputStream _input = null;
          try {
            // The first argument is the wire operation name the server dispatches on, which
            // differs from the C# method name; true asks for a reply, so Invoke_ returns a reply
            // stream.
            _output = base.Request_("create_table", true); // true=responseexpected
            _output.WriteString(table);
            _input = base.Invoke_(_output);
            // Returning from inside the try still runs the finally block, which releases the reply
            // stream.
            return;
          } catch (CORBA.ApplicationException _e) {
            CORBA.InputStream _e_input = _e.GetInputStream();
            string _id = _e.GetRepId();
            // The exception's repository id picks the helper that decodes its body: an id equal to
            // table_exists_errorHelper.GetRepId() is rethrown as table_exists_error, while any id
            // not listed here, such as unknown_table_error's, ends as CORBA.UNKNOWN.
            if (_id.Equals(interfaces.storageservice.table_exists_errorHelper.GetRepId())) throw interfaces.storageservice.table_exists_errorHelper.Read(_e_input);
            else if (_id.Equals(interfaces.storageservice.internal_errorHelper.GetRepId())) throw interfaces.storageservice.internal_errorHelper.Read(_e_input);
            throw new CORBA.UNKNOWN("Unexpected User Exception: " + _id);
          } catch (CORBA.RemarshalException) {
            // A remarshal restarts the loop and rebuilds the whole request from the arguments.
            continue;
          } finally {
            // Runs on return, throw and continue alike; _input is still null here if Invoke_ never
            // returned.
            base.ReleaseReply_(_input);
          }
        } else {
          PortableServer.ServantObject _so = base.ServantPreInvoke_("create_table", OperationsClass_);
          // A null servant object sends control back to the top of the loop without calling
          // anything.
          if (_so == null) continue;
          interfaces.storageservice.cache_managerOperations _self = (interfaces.storageservice.cache_managerOperations) _so.Servant;
          try {
            _self.CreateTable(table);
            // Normal completion is reported only after the servant call returns; each catch below
            // reports the exception instead before rethrowing it.
            _so.NormalCompletion();
          } catch (interfaces.storageservice.table_exists_error _ex) {
            _so.ExceptionalCompletion(_ex);
            throw _ex;
          } catch (interfaces.storageservice.internal_error _ex) {
            _so.ExceptionalCompletion(_ex);
            throw _ex;
          } catch (System.Exception _ex) {
            _so.ExceptionalCompletion(_ex);
            throw _ex;
          } finally {
            // Post-invoke runs after either completion report, including when an exception leaves
            // the method.
            base.ServantPostInvoke_(_so);
          }
        }
        return;
      }
    }
    public void RemoveTable(string table) {
      bool retry = true;
      while (retry == true) {
        if (!IsLocal_()) {
          CORBA.OutputStream _output = null;
          CORBA.InputStream _input = null;
          try {
            _output = base.Request_("remove_table", true); // true=responseexpected
            _output.WriteString(table);
            _input = base.Invoke_(_output);
            return;
          } catch (CORBA.ApplicationException _e) {
            CORBA.InputStream _e_input = _e.GetInputStream();
            string _id = _e.GetRepId();
            // RemoveTable declares only unknown_table_error, so a table_exists_error or
            // internal_error id from the server becomes CORBA.UNKNOWN here.
            if (_id.Equals(interfaces.storageservice.unknown_table_errorHelper.GetRepId())) throw interfaces.storageservice.unknown_table_errorHelper.Read(_e_input);
            throw new CORBA.UNKNOWN("Unexpected User Exception: " + _id);
          } catch (CORBA.RemarshalException) {
            continue;
          } finally {
            base.ReleaseReply_(_input);
          }
        } else {
          PortableServer.ServantObject _so = base.ServantPreInvoke_("remove_table", OperationsClass_);
          if (_so == null) continue;
          interfaces.storageservice.cache_managerOperations _self = (interfaces.storageservice.cache_managerOperations) _so.Servant;
          try {
            _self.RemoveTable(table);
            _so.NormalCompletion();
          } catch (interfaces.storageservice.unknown_table_error _ex) {
            _so.ExceptionalCompletion(_ex);
            throw _ex;
          } catch (System.Exception _ex) {
            _so.ExceptionalCompletion(_ex);
            throw _ex;
          } finally {
            base.ServantPostInvoke_(_so);
          }
        }
        return;
      }
    }
    public bool HasTable(string table) {
      bool retry = true;
      while (retry == true) {
        if (!IsLocal_()) {
          CORBA.OutputStream _output = null;
          CORBA.InputStream _input = null;
          try {
            _output = base.Request_("has_table", true); // true=responseexpected
            _output.WriteString(table);
            _input = base.Invoke_(_output);
            // The result is read here, before the finally block releases the reply stream.
            bool _ret = _input.ReadBoolean();
            return _ret;
          } catch (CORBA.ApplicationException _e) {
            CORBA.InputStream _e_input = _e.GetInputStream();
            string _id = _e.GetRepId();
            // has_table declares no user exceptions, so any application exception from the server
            // becomes CORBA.UNKNOWN.
            throw new CORBA.UNKNOWN("Unexpected User Exception: " + _id);
          } catch (CORBA.RemarshalException) {
            continue;
          } finally {
            base.ReleaseReply_(_input);
          }
        } else {
          PortableServer.ServantObject _so = base.ServantPreInvoke_("has_table", OperationsClass_);
          if (_so == null) continue;
          interfaces.storageservice.cache_managerOperations _self = (interfaces.storageservice.cache_managerOperations) _so.Servant;
          try {
            bool __result = false;
            __result = _self.HasTable(table);
            _so.NormalCompletion();
            return __result;
          } catch (System.Exception _ex) {
            _so.ExceptionalCompletion(_ex);
            throw _ex;
          } finally {
            base.ServantPostInvoke_(_so);
          }
        }
      }
      return default(bool);
    }
    public interfaces.storageservice.db_access_factory AccessFactory() {
      bool retry = true;
      while (retry == true) {
        if (!IsLocal_()) {
          CORBA.OutputStream _output = null;
          CORBA.InputStream _input = null;
          try {
            // access_factory takes no arguments, so nothing is written before Invoke_.
            _output = base.Request_("access_factory", true); // true=responseexpected
            _input = base.Invoke_(_output);
            // Decodes the factory's object reference from the reply through its helper.
            interfaces.storageservice.db_access_factory _ret = interfaces.storageservice.db_access_factoryHelper.Read(_input);
            return _ret;
          } catch (CORBA.ApplicationException _e) {
            CORBA.InputStream _e_input = _e.GetInputStream();
            string _id = _e.GetRepId();
            throw new CORBA.UNKNOWN("Unexpected User Exception: " + _id);
          } catch (CORBA.RemarshalException) {
            continue;
          } finally {
            base.ReleaseReply_(_input);
          }
        } else {
          PortableServer.ServantObject _so = base.ServantPreInvoke_("access_factory", OperationsClass_);
          if (_so == null) continue;
          interfaces.storageservice.cache_managerOperations _self = (interfaces.storageservice.cache_managerOperations) _so.Servant;
          try {
            interfaces.storageservice.db_access_factory __result = null;
            __result = _self.AccessFactory();
            _so.NormalCompletion();
            return __result;
          } catch (System.Exception _ex) {
            _so.ExceptionalCompletion(_ex);
            throw _ex;
          } finally {
            base.ServantPostInvoke_(_so);
          }
        }
      }
      return default(interfaces.storageservice.db_access_factory);
    }
  }
}
