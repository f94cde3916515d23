/*
 * Server-side CORBA skeleton for the indexer_admin interface. A request reaches the instance
 * Invoke_ with its operation name, and the static _methods table maps that name to a method index.
 * The static Invoke_ then reads the arguments from the input stream, calls the matching abstract
 * operation and builds the reply. Subclasses supply all sixteen operations, and the type
 * initializer fills the table once before any dispatch. An internal_error raised by an operation
 * becomes a CORBA exception reply, while any other exception leaves Invoke_ unhandled.
 */
namespace interfaces.indexing {
/// <summary>
/// Derived classes must override every operation; as a PortableServer.Servant, an instance is what
/// the POA hands incoming requests to.
/// </summary>
public abstract class indexer_adminPOA : PortableServer.Servant, indexer_adminOperations {
  /// <summary>
  /// Narrows the generic reference from ThisObject_ to a typed indexer_admin reference for this
  /// servant.
  /// </summary>
  public indexer_admin This_() {
    return indexer_adminHelper.Narrow(ThisObject_());
  }
  /// <summary>
  /// Returns the single repository id in __ids for every object, ignoring both the POA and the
  /// object id.
  /// </summary>
  public override string[] GetAllInterfaces_(PortableServer.POA poa, byte[] objectId) {
    return __ids;
  }

  /// <summary>
  /// Operations that take an int receive it exactly as read from the request, with no range check
  /// here; an implementation may throw internal_error to have an exception reply sent instead.
  /// </summary>
  public abstract void SetSmallestIndexDelay(int seconds);

  public abstract void SetBlacklistInterval(int seconds);

  public abstract void SetPropertyUpdateInterval(int seconds);

  public abstract void SetDeleteDocsInterval(int seconds);

  public abstract void SetNextIndexTrigger(int value);

  public abstract void SetHoursUntilRemove(int value);

  public abstract void AddPurgeQuery(string query);

  /// <summary>
  /// Operations without parameters read nothing from the request stream before they are called.
  /// </summary>
  public abstract void Suspend();

  public abstract void Resume();

  public abstract void SuspendIndexing();

  public abstract void ResumeIndexing();

  public abstract void SuspendDocapi();

  public abstract void ResumeDocapi();

  public abstract void ResetIndex();

  public abstract void ForceCleanup();

  public abstract void ReprocessFtStore();

  /// <summary>
  /// Repository id of the interface in IDL form, returned by GetAllInterfaces_.
  /// </summary>
  private static string[] __ids = {
    "IDL:interfaces/indexing/indexer_admin:1.1"
  };
  /// <summary>
  /// Maps each wire operation name to a pair: the interface index checked by the instance Invoke_
  /// (0 for every entry) and the case number used by the static Invoke_.
  /// </summary>
  private static System.Collections.Hashtable _methods = new System.Collections.Hashtable();
  /// <summary>
  /// The keys are the IDL spellings, not the C# method names, and each index must match the case
  /// that calls the same method; for example, add_purge_query maps to {0, 6}, and case 6 reads a
  /// string and calls AddPurgeQuery.
  /// </summary>
  static indexer_adminPOA() {
    _methods.Add("set_smallest_index_delay", new int[]{0, 0});
    _methods.Add("set_blacklist_interval", new int[]{0, 1});
    _methods.Add("set_property_update_interval", new int[]{0, 2});
    _methods.Add("set_delete_docs_interval", new int[]{0, 3});
    _methods.Add("set_next_index_trigger", new int[]{0, 4});
    _methods.Add("set_hours_until_remove", new int[]{0, 5});
    _methods.Add("add_purge_query", new int[]{0, 6});
    _methods.Add("suspend", new int[]{0, 7});
    _methods.Add("resume", new int[]{0, 8});
    _methods.Add("suspend_indexing", new int[]{0, 9});
    _methods.Add("resume_indexing", new int[]{0, 10});
    _methods.Add("suspend_docapi", new int[]{0, 11});
    _methods.Add("resume_docapi", new int[]{0, 12});
    _methods.Add("reset_index", new int[]{0, 13});
    _methods.Add("force_cleanup", new int[]{0, 14});
    _methods.Add("reprocess_ft_store", new int[]{0, 15});
  }

  /// <summary>
  /// Entry point for a request on this servant; it dispatches to the static Invoke_ with this
  /// servant as the target.
  /// </summary>
  public override CORBA.OutputStream Invoke_(string opName, CORBA.InputStream input, PortableServer.ResponseHandler handler) {
    // Hashtable yields null for a name that is not in the table, so an unknown operation is caught
    // by the next check.
    int[] opsig = (int[])_methods[opName];
    if (opsig == null) throw new CORBA.BAD_OPERATION();
    // Only interface index 0 exists; any other first element would fall through to the
    // BAD_OPERATION below.
    switch (opsig[0]) {
      case 0: {
	return Invoke_(this, opsig[1], input, handler);
      }
    }
    throw new CORBA.BAD_OPERATION();
  }

  /// <summary>
  /// Static, so it can run against any indexer_adminOperations and not only a subclass instance.
  /// Arguments are read in IDL order before the call, and since every operation is void, a normal
  /// reply carries no body.
  /// </summary>
  public static CORBA.OutputStream Invoke_(indexer_adminOperations _self, int _method_id, CORBA.InputStream input, PortableServer.ResponseHandler _handler) {
    CORBA.OutputStream _output = null;
    switch (_method_id) {
      case 0: {
        // A CORBA long is 32 bits, which matches int. The read sits outside the try, so a failing
        // read is not turned into an exception reply.
        int seconds = input.ReadLong();
        try {
          _self.SetSmallestIndexDelay(seconds);
          // The reply is created only after the operation returns, so a thrown internal_error
          // never leaves a started normal reply behind.
          _output = _handler.CreateReply();
        }
        catch (interfaces.indexing.internal_error ex) {
          // Switches the response to an exception reply and marshals the internal_error into it
          // with its helper; exceptions of other types are not caught and propagate out of
          // Invoke_.
          _output = _handler.CreateExceptionReply();
          interfaces.indexing.internal_errorHelper.Write(_output, ex);
        }
        return _output;
      }

      case 1: {
        int seconds = input.ReadLong();
        try {
          _self.SetBlacklistInterval(seconds);
          _output = _handler.CreateReply();
        }
        catch (interfaces.indexing.internal_error ex) {
          _output = _handler.CreateExceptionReply();
          interfaces.indexing.internal_errorHelper.Write(_output, ex);
        }
        return _output;
      }

      case 2: {
        int seconds = input.ReadLong();
        try {
          _self.SetPropertyUpdateInterval(seconds);
          _output = _handler.CreateReply();
        }
        catch (interfaces.indexing.internal_error ex) {
          _output = _handler.CreateExceptionReply();
          interfaces.indexing.internal_errorHelper.Write(_output, ex);
        }
        return _output;
      }

      case 3: {
        int seconds = input.ReadLong();
        try {
          _self.SetDeleteDocsInterval(seconds);
          _output = _handler.CreateReply();
        }
        catch (interfaces.indexing.internal_error ex) {
          _output = _handler.CreateExceptionReply();
          interfaces.indexing.internal_errorHelper.Write(_output, ex);
        }
        return _output;
      }

      case 4: {
        int value = input.ReadLong();
        try {
          _self.SetNextIndexTrigger(value);
          _output = _handler.CreateReply();
        }
        catch (interfaces.indexing.internal_error ex) {
          _output = _handler.CreateExceptionReply();
          interfaces.indexing.internal_errorHelper.Write(_output, ex);
        }
        return _output;
      }

      case 5: {
        int value = input.ReadLong();
        try {
          _self.SetHoursUntilRemove(value);
          _output = _handler.CreateReply();
        }
        catch (interfaces.indexing.internal_error ex) {
          _output = _handler.CreateExceptionReply();
          interfaces.indexing.internal_errorHelper.Write(_output, ex);
        }
        return _output;
      }

      case 6: {
        // AddPurgeQuery is the only operation with a string argument.
        string query = input.ReadString();
        try {
          _self.AddPurgeQuery(query);
          _output = _handler.CreateReply();
        }
        catch (interfaces.indexing.internal_error ex) {
          _output = _handler.CreateExceptionReply();
          interfaces.indexing.internal_errorHelper.Write(_output, ex);
        }
        return _output;
      }

      case 7: {
        try {
          _self.Suspend();
          _output = _handler.CreateReply();
        }
        catch (interfaces.indexing.internal_error ex) {
          _output = _handler.CreateExceptionReply();
          interfaces.indexing.internal_errorHelper.Write(_output, ex);
        }
        return _output;
      }

      case 8: {
        try {
          _self.Resume();
          _output = _handler.CreateReply();
        }
        catch (interfaces.indexing.internal_error ex) {
          _output = _handler.CreateExceptionReply();
          interfaces.indexing.internal_errorHelper.Write(_output, ex);
        }
        return _output;
      }

      case 9: {
        try {
          _self.SuspendIndexing();
          _output = _handler.CreateReply();
        }
        catch (interfaces.indexing.internal_error ex) {
          _output = _handler.CreateExceptionReply();
          interfaces.indexing.internal_errorHelper.Write(_output, ex);
        }
        return _output;
      }

      case 10: {
        try {
          _self.ResumeIndexing();
          _output = _handler.CreateReply();
        }
        catch (interfaces.indexing.internal_error ex) {
          _output = _handler.CreateExceptionReply();
          interfaces.indexing.internal_errorHelper.Write(_output, ex);
        }
        return _output;
      }

      case 11: {
        try {
          _self.SuspendDocapi();
          _output = _handler.CreateReply();
        }
        catch (interfaces.indexing.internal_error ex) {
          _output = _handler.CreateExceptionReply();
          interfaces.indexing.internal_errorHelper.Write(_output, ex);
        }
        return _output;
      }

      case 12: {
        try {
          _self.ResumeDocapi();
          _output = _handler.CreateReply();
        }
        catch (interfaces.indexing.internal_error ex) {
          _output = _handler.CreateExceptionReply();
          interfaces.indexing.internal_errorHelper.Write(_output, ex);
        }
        return _output;
      }

      case 13: {
        try {
          _self.ResetIndex();
          _output = _handler.CreateReply();
        }
        catch (interfaces.indexing.internal_error ex) {
          _output = _handler.CreateExceptionReply();
          interfaces.indexing.internal_errorHelper.Write(_output, ex);
        }
        return _output;
      }

      case 14: {
        try {
          _self.ForceCleanup();
          _output = _handler.CreateReply();
        }
        catch (interfaces.indexing.internal_error ex) {
          _output = _handler.CreateExceptionReply();
          interfaces.indexing.internal_errorHelper.Write(_output, ex);
        }
        return _output;
      }

      case 15: {
        try {
          _self.ReprocessFtStore();
          _output = _handler.CreateReply();
        }
        catch (interfaces.indexing.internal_error ex) {
          _output = _handler.CreateExceptionReply();
          interfaces.indexing.internal_errorHelper.Write(_output, ex);
        }
        return _output;
      }

      // Reached only when a method index outside 0 to 15 is passed directly to this static method.
      default: throw new CORBA.BAD_OPERATION();
    }
  }

}
}
