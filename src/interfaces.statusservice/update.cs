/*
 * Carries the status-service update operations over CORBA in both directions. On the server side,
 * updatePOA maps an incoming operation name through a static table to a method index, then the
 * static Invoke_ reads the arguments from the request stream, calls the matching abstract method
 * on the servant and writes either a normal reply or a reply for one of that operation's declared
 * user exceptions. On the client side, updateMarshalingStub writes the same arguments in the same
 * order, sends the request, and turns error replies back into typed exceptions, or calls a
 * co-located servant directly. The write order in each stub method must match the read order in
 * the matching Invoke_ case, or the other side misreads the stream.
 */
namespace interfaces
{
  namespace statusservice
  {
    public interface update : CORBA.Object, updateOperations
    {
    }

    public abstract class updatePOA : PortableServer.Servant, updateOperations
    {

      /// <summary>
      /// Repository ids this servant reports; GetAllInterfaces_ ignores both its POA and object id
      /// arguments and returns this shared array.
      /// </summary>
      private static readonly string[] __ids = {
        "IDL:interfaces/statusservice/update:1.1"};

      /// <summary>
      /// Obtains the CORBA reference for this servant from the base class and narrows it with the
      /// checked form, so the result is typed as update.
      /// </summary>
      public update This_()
      {
        return updateHelper.Narrow(base.ThisObject_());
      }

      public override string[] GetAllInterfaces_(PortableServer.POA poa, byte[] objectId)
      {
        return __ids;
      }

      /// <summary>
      /// Maps each wire operation name to a pair: the first entry picks a dispatch group in
      /// Invoke_, the second is the case number in the static Invoke_. The table is filled once in
      /// the static constructor and only read afterwards.
      /// </summary>
      private static readonly System.Collections.Hashtable _methods = new System.Collections.Hashtable();

      /// <summary>
      /// Every entry uses group 0 and the second numbers run 0 to 8 in the order of the switch
      /// cases below; adding an operation needs a new entry here and a matching case there, with
      /// the same index.
      /// </summary>
      static updatePOA()
      {
        _methods.Add("register_add_batch", new int[]{0, 0});
        _methods.Add("register_update_batch", new int[]{0, 1});
        _methods.Add("register_delete_batch", new int[]{0, 2});
        _methods.Add("get_routing_info", new int[]{0, 3});
        _methods.Add("completed_by_processing_engine", new int[]{0, 4});
        _methods.Add("persisted_by_indexing_engine", new int[]{0, 5});
        _methods.Add("add_collection", new int[]{0, 6});
        _methods.Add("remove_collection", new int[]{0, 7});
        _methods.Add("collection_removed_from_rts", new int[]{0, 8});
      }

      /// <summary>
      /// Entry point the POA calls for each request. For example, opName "get_routing_info" finds
      /// {0, 3}, so group 0 forwards to the static Invoke_ with method id 3, which reads a batch id
      /// string. A name not in the table, such as a misspelt operation, finds null and raises
      /// BAD_OPERATION before any argument is read.
      /// </summary>
      public override CORBA.OutputStream Invoke_(string opName, CORBA.InputStream input, PortableServer.ResponseHandler handler)
      {
        // Hashtable indexing returns null for a missing key rather than throwing, which the next
        // check relies on.
        int[] _opsIx = (int[])_methods[opName];
        if (_opsIx == null)
          throw new CORBA.BAD_OPERATION();
        switch (_opsIx[0])
        {
          // Group 0 hands the second entry of the pair to the static Invoke_ as the method id.
          case 0: return Invoke_(this, _opsIx[1], input, handler);
        }
        // Reached only if a table entry names a group other than 0; none of the current entries
        // do.
        throw new CORBA.BAD_OPERATION();
      }

      /// <summary>
      /// Static so that any updateOperations implementation can be dispatched to, not only a
      /// subclass of updatePOA. Each case reads its arguments in IDL order, calls the operation,
      /// then creates the reply stream; the reply is created only after the call returns, so the
      /// outcome decides which kind of reply is written. Declared user exceptions become exception
      /// replies; anything else thrown propagates out of this method to its caller.
      /// </summary>
      public static CORBA.OutputStream Invoke_(updateOperations _self, int _method_id, CORBA.InputStream input, PortableServer.ResponseHandler _handler)
      {
        CORBA.OutputStream output = null;
        switch(_method_id)
        {
          case 0:
            try
            {
              // The three arguments are read in the same order RegisterAddBatch in the stub writes
              // them: id batch, callback reference, callback options.
              byte[] _batch = torrero.documentmessagesNS.document_id_batchHelper.Read(input);
              interfaces.documentprocessing.content_callback _cb = interfaces.documentprocessing.content_callbackHelper.Read(input);
              byte[] _cb_opt = torrero.documentmessagesNS.content_callback_optionsHelper.Read(input);
              _self.RegisterAddBatch( _batch,  _cb,  _cb_opt);
              // A plain reply with no body, since the operation returns nothing.
              output = _handler.CreateReply();
            }
            catch (interfaces.statusservice.in_recovery_mode ex1)
            {
              // Exception reply: the user exception is written after the reply header so the
              // client can match its repository id and rebuild it.
              output = _handler.CreateExceptionReply();
              interfaces.statusservice.in_recovery_modeHelper.Write(output, ex1);
            }
            catch (interfaces.statusservice.unknown_collection_error ex2)
            {
              output = _handler.CreateExceptionReply();
              interfaces.statusservice.unknown_collection_errorHelper.Write(output, ex2);
            }
            catch (interfaces.statusservice.configuration_error ex3)
            {
              output = _handler.CreateExceptionReply();
              interfaces.statusservice.configuration_errorHelper.Write(output, ex3);
            }
            catch (interfaces.statusservice.currently_known_batch_id ex4)
            {
              output = _handler.CreateExceptionReply();
              interfaces.statusservice.currently_known_batch_idHelper.Write(output, ex4);
            }
            // Covers both the normal and the exception reply, since each catch assigns output
            // before control reaches here.
            return output;

          // Same arguments and exception set as case 0; only the servant method called differs.
          case 1:
            try
            {
              byte[] _batch = torrero.documentmessagesNS.document_id_batchHelper.Read(input);
              interfaces.documentprocessing.content_callback _cb = interfaces.documentprocessing.content_callbackHelper.Read(input);
              byte[] _cb_opt = torrero.documentmessagesNS.content_callback_optionsHelper.Read(input);
              _self.RegisterUpdateBatch( _batch,  _cb,  _cb_opt);
              output = _handler.CreateReply();
            }
            catch (interfaces.statusservice.in_recovery_mode ex1)
            {
              output = _handler.CreateExceptionReply();
              interfaces.statusservice.in_recovery_modeHelper.Write(output, ex1);
            }
            catch (interfaces.statusservice.unknown_collection_error ex2)
            {
              output = _handler.CreateExceptionReply();
              interfaces.statusservice.unknown_collection_errorHelper.Write(output, ex2);
            }
            catch (interfaces.statusservice.configuration_error ex3)
            {
              output = _handler.CreateExceptionReply();
              interfaces.statusservice.configuration_errorHelper.Write(output, ex3);
            }
            catch (interfaces.statusservice.currently_known_batch_id ex4)
            {
              output = _handler.CreateExceptionReply();
              interfaces.statusservice.currently_known_batch_idHelper.Write(output, ex4);
            }
            return output;

          // Again the same layout as case 0, dispatched to RegisterDeleteBatch.
          case 2:
            try
            {
              byte[] _batch = torrero.documentmessagesNS.document_id_batchHelper.Read(input);
              interfaces.documentprocessing.content_callback _cb = interfaces.documentprocessing.content_callbackHelper.Read(input);
              byte[] _cb_opt = torrero.documentmessagesNS.content_callback_optionsHelper.Read(input);
              _self.RegisterDeleteBatch( _batch,  _cb,  _cb_opt);
              output = _handler.CreateReply();
            }
            catch (interfaces.statusservice.in_recovery_mode ex1)
            {
              output = _handler.CreateExceptionReply();
              interfaces.statusservice.in_recovery_modeHelper.Write(output, ex1);
            }
            catch (interfaces.statusservice.unknown_collection_error ex2)
            {
              output = _handler.CreateExceptionReply();
              interfaces.statusservice.unknown_collection_errorHelper.Write(output, ex2);
            }
            catch (interfaces.statusservice.configuration_error ex3)
            {
              output = _handler.CreateExceptionReply();
              interfaces.statusservice.configuration_errorHelper.Write(output, ex3);
            }
            catch (interfaces.statusservice.currently_known_batch_id ex4)
            {
              output = _handler.CreateExceptionReply();
              interfaces.statusservice.currently_known_batch_idHelper.Write(output, ex4);
            }
            return output;

          // The only case with a result: a batch id string goes in and the routing info comes back
          // as a byte array. Its exception set differs from the batch cases: unknown_batch_error
          // replaces the collection and configuration errors.
          case 3:
            try
            {
              // Read as a CORBA string, matching WriteString in the stub's GetRoutingInfo.
              string _batch_id = input.ReadString();
              byte[] __result = null;
              __result = _self.GetRoutingInfo( _batch_id);
              // The result is written into the reply stream just created, after the header, which
              // is where GetRoutingInfo in the stub reads it.
              output = _handler.CreateReply();
              torrero.documentmessagesNS.routing_infoHelper.Write(output, __result);
            }
            catch (interfaces.statusservice.in_recovery_mode ex1)
            {
              output = _handler.CreateExceptionReply();
              interfaces.statusservice.in_recovery_modeHelper.Write(output, ex1);
            }
            catch (interfaces.statusservice.unknown_batch_error ex2)
            {
              output = _handler.CreateExceptionReply();
              interfaces.statusservice.unknown_batch_errorHelper.Write(output, ex2);
            }
            return output;

          // Only in_recovery_mode is reported as a user exception here; other exceptions leave
          // this method.
          case 4:
            try
            {
              string _batch_id = input.ReadString();
              // The status update arrives as a byte array read by its own helper, after the batch
              // id string.
              byte[] _update = torrero.documentmessagesNS.status_updateHelper.Read(input);
              _self.CompletedByProcessingEngine( _batch_id,  _update);
              output = _handler.CreateReply();
            }
            catch (interfaces.statusservice.in_recovery_mode ex1)
            {
              output = _handler.CreateExceptionReply();
              interfaces.statusservice.in_recovery_modeHelper.Write(output, ex1);
            }
            return output;

          case 5:
            try
            {
              string _batch_id = input.ReadString();
              // IDL long is 32 bits, so ReadLong yields an int; it sits between the batch id and
              // the status update, matching the write order in PersistedByIndexingEngine in the
              // stub.
              int _rts_column = input.ReadLong();
              byte[] _update = torrero.documentmessagesNS.status_updateHelper.Read(input);
              _self.PersistedByIndexingEngine( _batch_id,  _rts_column,  _update);
              output = _handler.CreateReply();
            }
            catch (interfaces.statusservice.in_recovery_mode ex1)
            {
              output = _handler.CreateExceptionReply();
              interfaces.statusservice.in_recovery_modeHelper.Write(output, ex1);
            }
            return output;

          // Collection name only; in_recovery_mode is the sole declared exception.
          case 6:
            try
            {
              string _collection = input.ReadString();
              _self.AddCollection( _collection);
              output = _handler.CreateReply();
            }
            catch (interfaces.statusservice.in_recovery_mode ex1)
            {
              output = _handler.CreateExceptionReply();
              interfaces.statusservice.in_recovery_modeHelper.Write(output, ex1);
            }
            return output;

          // Like case 6 but configuration_error is also reported to the client.
          case 7:
            try
            {
              string _collection = input.ReadString();
              _self.RemoveCollection( _collection);
              output = _handler.CreateReply();
            }
            catch (interfaces.statusservice.in_recovery_mode ex1)
            {
              output = _handler.CreateExceptionReply();
              interfaces.statusservice.in_recovery_modeHelper.Write(output, ex1);
            }
            catch (interfaces.statusservice.configuration_error ex2)
            {
              output = _handler.CreateExceptionReply();
              interfaces.statusservice.configuration_errorHelper.Write(output, ex2);
            }
            return output;

          // Reads the collection name then the 32-bit column, and reports the same errors as the
          // batch cases except currently_known_batch_id.
          case 8:
            try
            {
              string _collection = input.ReadString();
              int _rts_column = input.ReadLong();
              _self.CollectionRemovedFromRts( _collection,  _rts_column);
              output = _handler.CreateReply();
            }
            catch (interfaces.statusservice.in_recovery_mode ex1)
            {
              output = _handler.CreateExceptionReply();
              interfaces.statusservice.in_recovery_modeHelper.Write(output, ex1);
            }
            catch (interfaces.statusservice.unknown_collection_error ex2)
            {
              output = _handler.CreateExceptionReply();
              interfaces.statusservice.unknown_collection_errorHelper.Write(output, ex2);
            }
            catch (interfaces.statusservice.configuration_error ex3)
            {
              output = _handler.CreateExceptionReply();
              interfaces.statusservice.configuration_errorHelper.Write(output, ex3);
            }
            return output;

          default:
            // A method id outside 0 to 8 can only come from a table entry with no matching case,
            // or from a direct caller of this static method.
            throw new CORBA.BAD_OPERATION();
        }
      }

      /// <summary>
      /// Servant implementations override these; remote calls reach them through the static
      /// Invoke_, co-located calls through the stub's local path.
      /// </summary>
      public abstract void RegisterAddBatch(byte[] batch, interfaces.documentprocessing.content_callback cb, byte[] cb_opt);

      public abstract void RegisterUpdateBatch(byte[] batch, interfaces.documentprocessing.content_callback cb, byte[] cb_opt);

      public abstract void RegisterDeleteBatch(byte[] batch, interfaces.documentprocessing.content_callback cb, byte[] cb_opt);

      /// <summary>
      /// The returned bytes are written by routing_infoHelper into the reply in case 3.
      /// </summary>
      public abstract byte[] GetRoutingInfo(string batch_id);

      public abstract void CompletedByProcessingEngine(string batch_id, byte[] update);

      /// <summary>
      /// rts_column arrives as a 32-bit int read with ReadLong.
      /// </summary>
      public abstract void PersistedByIndexingEngine(string batch_id, int rts_column, byte[] update);

      public abstract void AddCollection(string collection);

      public abstract void RemoveCollection(string collection);

      public abstract void CollectionRemovedFromRts(string collection, int rts_column);

    }

    /// <summary>
    /// Client-side object for update. Each method runs in a loop: on each pass it checks IsLocal_
    /// and either marshals a remote request or calls a co-located servant; the loop repeats only on
    /// RemarshalException or when no local servant could be obtained, and otherwise ends in a
    /// return or a throw.
    /// </summary>
    public class updateMarshalingStub : CORBA.ObjectMarshalingStub, update
    {
      /// <summary>
      /// Type handed to ServantPreInvoke_ on every local call, naming the operations interface the
      /// servant is expected to provide.
      /// </summary>
      public static System.Type OperationsClass_ = typeof(updateOperations);

      private static readonly string[] __ids = {
        "IDL:interfaces/statusservice/update:1.1"};

      /// <summary>
      /// Same repository id as updatePOA reports, so client and server agree on the interface.
      /// </summary>
      public override string[] GetRepIds_()
      {
        return __ids;
      }

      /// <summary>
      /// Remote path: builds a request for register_add_batch, writes the batch, callback and
      /// options, invokes and returns; no reply body is read because the operation returns nothing.
      /// </summary>
      public void RegisterAddBatch(byte[] batch, interfaces.documentprocessing.content_callback cb, byte[] cb_opt)
      {
        // Each pass makes one attempt; the loop ends at the first return or throw.
        while (true)
        {
          // Re-checked on every pass, so after a retry the call may switch between the remote and
          // local paths.
          if (!base.IsLocal_())
          {
            CORBA.OutputStream _output = null;
            CORBA.InputStream _input = null;
            try
            {
              // The true argument asks for a reply, which is needed to receive user exceptions
              // even though there is no return value.
              _output = base.Request_("register_add_batch", true);
              torrero.documentmessagesNS.document_id_batchHelper.Write(_output,batch);
              interfaces.documentprocessing.content_callbackHelper.Write(_output,cb);
              torrero.documentmessagesNS.content_callback_optionsHelper.Write(_output,cb_opt);
              // Blocks for the reply; a user exception reply arrives as ApplicationException
              // rather than as a returned stream.
              _input = base.Invoke_(_output);
              return;
            }
            catch (CORBA.ApplicationException _ex)
            {
              // The repository id in the exception reply picks which helper reads the body. For
              // example, an id equal to configuration_errorHelper.GetRepId() makes
              // configuration_errorHelper read the rest of the stream, and that typed exception is
              // thrown to the caller.
              CORBA.InputStream _exInput = _ex.GetInputStream();
              string _exId = _ex.GetRepId();
              if (_exId.Equals(interfaces.statusservice.in_recovery_modeHelper.GetRepId())) {
                throw interfaces.statusservice.in_recovery_modeHelper.Read(_exInput);
              }
              if (_exId.Equals(interfaces.statusservice.unknown_collection_errorHelper.GetRepId())) {
                throw interfaces.statusservice.unknown_collection_errorHelper.Read(_exInput);
              }
              if (_exId.Equals(interfaces.statusservice.configuration_errorHelper.GetRepId())) {
                throw interfaces.statusservice.configuration_errorHelper.Read(_exInput);
              }
              if (_exId.Equals(interfaces.statusservice.currently_known_batch_idHelper.GetRepId())) {
                throw interfaces.statusservice.currently_known_batch_idHelper.Read(_exInput);
              }
              // An id not declared for this operation is reported as CORBA UNKNOWN carrying that
              // id, so the caller still sees which exception arrived.
              throw new CORBA.UNKNOWN("Unexpected User Exception: " + _exId);
            }
            catch (CORBA.RemarshalException)
            {
                // Re-marshal
                continue;
            }
            finally
            {
              // Runs on success, on every throw and before each RemarshalException retry, so
              // ReleaseReply_ is called for each pass; _input is still null if the failure came
              // before Invoke_ returned.
              base.ReleaseReply_(_input);
            }
          }
          else
          {
            // Local path: asks the base for the co-located servant for this operation.
            PortableServer.ServantObject _so = base.ServantPreInvoke_("register_add_batch", OperationsClass_);
            // A null result means no servant could be used locally this time; continue goes back
            // to the top, where IsLocal_ is checked again.
            if (_so == null) continue;
            interfaces.statusservice.updateOperations _self = (interfaces.statusservice.updateOperations) _so.Servant;
            try
            {
              // Called directly with the caller's arrays and callback, with no marshaling, so the
              // servant receives the same references the client passed.
              _self.RegisterAddBatch( batch,  cb,  cb_opt);
              // Reports success before the finally block calls ServantPostInvoke_.
              _so.NormalCompletion();
            }
            catch (interfaces.statusservice.in_recovery_mode _ex)
            {
              // Declared user exception: reported through ExceptionalCompletion, then rethrown to
              // the caller; ServantPostInvoke_ still runs in finally.
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            catch (interfaces.statusservice.unknown_collection_error _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            catch (interfaces.statusservice.configuration_error _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            catch (interfaces.statusservice.currently_known_batch_id _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            catch (System.Exception _ex)
            {
              // Any other exception, such as a runtime failure in the servant, is reported and
              // rethrown the same way.
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            finally
            {
              // Pairs with the ServantPreInvoke_ above and runs after the servant call whatever
              // its outcome.
              base.ServantPostInvoke_(_so);
            }
          }
          // Reached after a local call completes normally; the remote path returns from inside its
          // try.
          return;
        }
      }

      /// <summary>
      /// Same remote and local flow as RegisterAddBatch, with operation name register_update_batch
      /// and the same four declared exceptions.
      /// </summary>
      public void RegisterUpdateBatch(byte[] batch, interfaces.documentprocessing.content_callback cb, byte[] cb_opt)
      {
        while (true)
        {
          if (!base.IsLocal_())
          {
            CORBA.OutputStream _output = null;
            CORBA.InputStream _input = null;
            try
            {
              // Only the operation name differs from RegisterAddBatch; it must equal a key in
              // updatePOA's table, here register_update_batch with method id 1.
              _output = base.Request_("register_update_batch", true);
              torrero.documentmessagesNS.document_id_batchHelper.Write(_output,batch);
              interfaces.documentprocessing.content_callbackHelper.Write(_output,cb);
              torrero.documentmessagesNS.content_callback_optionsHelper.Write(_output,cb_opt);
              _input = base.Invoke_(_output);
              return;
            }
            catch (CORBA.ApplicationException _ex)
            {
              CORBA.InputStream _exInput = _ex.GetInputStream();
              string _exId = _ex.GetRepId();
              if (_exId.Equals(interfaces.statusservice.in_recovery_modeHelper.GetRepId())) {
                throw interfaces.statusservice.in_recovery_modeHelper.Read(_exInput);
              }
              if (_exId.Equals(interfaces.statusservice.unknown_collection_errorHelper.GetRepId())) {
                throw interfaces.statusservice.unknown_collection_errorHelper.Read(_exInput);
              }
              if (_exId.Equals(interfaces.statusservice.configuration_errorHelper.GetRepId())) {
                throw interfaces.statusservice.configuration_errorHelper.Read(_exInput);
              }
              if (_exId.Equals(interfaces.statusservice.currently_known_batch_idHelper.GetRepId())) {
                throw interfaces.statusservice.currently_known_batch_idHelper.Read(_exInput);
              }
              throw new CORBA.UNKNOWN("Unexpected User Exception: " + _exId);
            }
            catch (CORBA.RemarshalException)
            {
                // Re-marshal
                continue;
            }
            finally
            {
              base.ReleaseReply_(_input);
            }
          }
          else
          {
            PortableServer.ServantObject _so = base.ServantPreInvoke_("register_update_batch", OperationsClass_);
            if (_so == null) continue;
            interfaces.statusservice.updateOperations _self = (interfaces.statusservice.updateOperations) _so.Servant;
            try
            {
              _self.RegisterUpdateBatch( batch,  cb,  cb_opt);
              _so.NormalCompletion();
            }
            catch (interfaces.statusservice.in_recovery_mode _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            catch (interfaces.statusservice.unknown_collection_error _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            catch (interfaces.statusservice.configuration_error _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            catch (interfaces.statusservice.currently_known_batch_id _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            catch (System.Exception _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            finally
            {
              base.ServantPostInvoke_(_so);
            }
          }
          return;
        }
      }

      /// <summary>
      /// Same flow again for register_delete_batch; the operation name must match the key in
      /// updatePOA's table.
      /// </summary>
      public void RegisterDeleteBatch(byte[] batch, interfaces.documentprocessing.content_callback cb, byte[] cb_opt)
      {
        while (true)
        {
          if (!base.IsLocal_())
          {
            CORBA.OutputStream _output = null;
            CORBA.InputStream _input = null;
            try
            {
              // Maps to method id 2 in updatePOA's table.
              _output = base.Request_("register_delete_batch", true);
              torrero.documentmessagesNS.document_id_batchHelper.Write(_output,batch);
              interfaces.documentprocessing.content_callbackHelper.Write(_output,cb);
              torrero.documentmessagesNS.content_callback_optionsHelper.Write(_output,cb_opt);
              _input = base.Invoke_(_output);
              return;
            }
            catch (CORBA.ApplicationException _ex)
            {
              CORBA.InputStream _exInput = _ex.GetInputStream();
              string _exId = _ex.GetRepId();
              if (_exId.Equals(interfaces.statusservice.in_recovery_modeHelper.GetRepId())) {
                throw interfaces.statusservice.in_recovery_modeHelper.Read(_exInput);
              }
              if (_exId.Equals(interfaces.statusservice.unknown_collection_errorHelper.GetRepId())) {
                throw interfaces.statusservice.unknown_collection_errorHelper.Read(_exInput);
              }
              if (_exId.Equals(interfaces.statusservice.configuration_errorHelper.GetRepId())) {
                throw interfaces.statusservice.configuration_errorHelper.Read(_exInput);
              }
              if (_exId.Equals(interfaces.statusservice.currently_known_batch_idHelper.GetRepId())) {
                throw interfaces.statusservice.currently_known_batch_idHelper.Read(_exInput);
              }
              throw new CORBA.UNKNOWN("Unexpected User Exception: " + _exId);
            }
            catch (CORBA.RemarshalException)
            {
                // Re-marshal
                continue;
            }
            finally
            {
              base.ReleaseReply_(_input);
            }
          }
          else
          {
            PortableServer.ServantObject _so = base.ServantPreInvoke_("register_delete_batch", OperationsClass_);
            if (_so == null) continue;
            interfaces.statusservice.updateOperations _self = (interfaces.statusservice.updateOperations) _so.Servant;
            try
            {
              _self.RegisterDeleteBatch( batch,  cb,  cb_opt);
              _so.NormalCompletion();
            }
            catch (interfaces.statusservice.in_recovery_mode _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            catch (interfaces.statusservice.unknown_collection_error _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            catch (interfaces.statusservice.configuration_error _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            catch (interfaces.statusservice.currently_known_batch_id _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            catch (System.Exception _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            finally
            {
              base.ServantPostInvoke_(_so);
            }
          }
          return;
        }
      }

      /// <summary>
      /// Unlike the void methods, both paths return the routing info from inside the loop, so there
      /// is no return after it and the loop exits only by return or throw.
      /// </summary>
      public byte[] GetRoutingInfo(string batch_id)
      {
        while (true)
        {
          // Remote path when the reference is not co-located; it reads a reply body, unlike the
          // void operations.
          if (!base.IsLocal_())
          {
            CORBA.OutputStream _output = null;
            CORBA.InputStream _input = null;
            try
            {
              // The batch id is the only argument, written as a CORBA string, which the server
              // reads with ReadString.
              _output = base.Request_("get_routing_info", true);
              _output.WriteString(batch_id);
              _input = base.Invoke_(_output);
              // The result is read from the reply stream before the finally block calls
              // ReleaseReply_.
              byte[] __result = torrero.documentmessagesNS.routing_infoHelper.Read(_input);
              return __result;
            }
            catch (CORBA.ApplicationException _ex)
            {
              CORBA.InputStream _exInput = _ex.GetInputStream();
              string _exId = _ex.GetRepId();
              if (_exId.Equals(interfaces.statusservice.in_recovery_modeHelper.GetRepId())) {
                throw interfaces.statusservice.in_recovery_modeHelper.Read(_exInput);
              }
              // unknown_batch_error is declared only for this operation among those in this class.
              if (_exId.Equals(interfaces.statusservice.unknown_batch_errorHelper.GetRepId())) {
                throw interfaces.statusservice.unknown_batch_errorHelper.Read(_exInput);
              }
              throw new CORBA.UNKNOWN("Unexpected User Exception: " + _exId);
            }
            catch (CORBA.RemarshalException)
            {
                // Re-marshal
                continue;
            }
            finally
            {
              base.ReleaseReply_(_input);
            }
          }
          else
          {
            // Local path: the servant's return value is passed back without marshaling.
            PortableServer.ServantObject _so = base.ServantPreInvoke_("get_routing_info", OperationsClass_);
            if (_so == null) continue;
            interfaces.statusservice.updateOperations _self = (interfaces.statusservice.updateOperations) _so.Servant;
            try
            {
              byte[] __result = _self.GetRoutingInfo( batch_id);
              _so.NormalCompletion();
              // NormalCompletion is reported before the result is returned; the finally block then
              // calls ServantPostInvoke_.
              return __result;
            }
            catch (interfaces.statusservice.in_recovery_mode _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            catch (interfaces.statusservice.unknown_batch_error _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            catch (System.Exception _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            finally
            {
              base.ServantPostInvoke_(_so);
            }
          }
        }
      }

      /// <summary>
      /// Sends the batch id then the status update bytes; in_recovery_mode is the only user
      /// exception turned back into a typed exception, others become UNKNOWN.
      /// </summary>
      public void CompletedByProcessingEngine(string batch_id, byte[] update)
      {
        while (true)
        {
          if (!base.IsLocal_())
          {
            CORBA.OutputStream _output = null;
            CORBA.InputStream _input = null;
            try
            {
              // Operation key completed_by_processing_engine maps to method id 4 in updatePOA.
              _output = base.Request_("completed_by_processing_engine", true);
              _output.WriteString(batch_id);
              torrero.documentmessagesNS.status_updateHelper.Write(_output,update);
              _input = base.Invoke_(_output);
              return;
            }
            catch (CORBA.ApplicationException _ex)
            {
              CORBA.InputStream _exInput = _ex.GetInputStream();
              string _exId = _ex.GetRepId();
              if (_exId.Equals(interfaces.statusservice.in_recovery_modeHelper.GetRepId())) {
                throw interfaces.statusservice.in_recovery_modeHelper.Read(_exInput);
              }
              throw new CORBA.UNKNOWN("Unexpected User Exception: " + _exId);
            }
            catch (CORBA.RemarshalException)
            {
                // Re-marshal
                continue;
            }
            finally
            {
              base.ReleaseReply_(_input);
            }
          }
          else
          {
            // The local call names only in_recovery_mode as a declared exception; every other
            // exception takes the general catch, which handles it the same way.
            PortableServer.ServantObject _so = base.ServantPreInvoke_("completed_by_processing_engine", OperationsClass_);
            if (_so == null) continue;
            interfaces.statusservice.updateOperations _self = (interfaces.statusservice.updateOperations) _so.Servant;
            try
            {
              _self.CompletedByProcessingEngine( batch_id,  update);
              _so.NormalCompletion();
            }
            catch (interfaces.statusservice.in_recovery_mode _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            catch (System.Exception _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            finally
            {
              base.ServantPostInvoke_(_so);
            }
          }
          return;
        }
      }

      /// <summary>
      /// Same shape as CompletedByProcessingEngine plus the 32-bit column, written between the
      /// batch id and the update.
      /// </summary>
      public void PersistedByIndexingEngine(string batch_id, int rts_column, byte[] update)
      {
        while (true)
        {
          if (!base.IsLocal_())
          {
            CORBA.OutputStream _output = null;
            CORBA.InputStream _input = null;
            try
            {
              // Method id 5 on the server; arguments follow in the order batch id, column, update.
              _output = base.Request_("persisted_by_indexing_engine", true);
              _output.WriteString(batch_id);
              // WriteLong sends the int as an IDL 32-bit long, matching ReadLong in case 5 of the
              // static Invoke_.
              _output.WriteLong(rts_column);
              torrero.documentmessagesNS.status_updateHelper.Write(_output,update);
              _input = base.Invoke_(_output);
              return;
            }
            catch (CORBA.ApplicationException _ex)
            {
              CORBA.InputStream _exInput = _ex.GetInputStream();
              string _exId = _ex.GetRepId();
              if (_exId.Equals(interfaces.statusservice.in_recovery_modeHelper.GetRepId())) {
                throw interfaces.statusservice.in_recovery_modeHelper.Read(_exInput);
              }
              throw new CORBA.UNKNOWN("Unexpected User Exception: " + _exId);
            }
            catch (CORBA.RemarshalException)
            {
                // Re-marshal
                continue;
            }
            finally
            {
              base.ReleaseReply_(_input);
            }
          }
          else
          {
            PortableServer.ServantObject _so = base.ServantPreInvoke_("persisted_by_indexing_engine", OperationsClass_);
            if (_so == null) continue;
            interfaces.statusservice.updateOperations _self = (interfaces.statusservice.updateOperations) _so.Servant;
            try
            {
              _self.PersistedByIndexingEngine( batch_id,  rts_column,  update);
              _so.NormalCompletion();
            }
            catch (interfaces.statusservice.in_recovery_mode _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            catch (System.Exception _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            finally
            {
              base.ServantPostInvoke_(_so);
            }
          }
          return;
        }
      }

      /// <summary>
      /// Single string argument; in_recovery_mode is the only declared user exception.
      /// </summary>
      public void AddCollection(string collection)
      {
        while (true)
        {
          if (!base.IsLocal_())
          {
            CORBA.OutputStream _output = null;
            CORBA.InputStream _input = null;
            try
            {
              // add_collection maps to method id 6.
              _output = base.Request_("add_collection", true);
              _output.WriteString(collection);
              _input = base.Invoke_(_output);
              return;
            }
            catch (CORBA.ApplicationException _ex)
            {
              CORBA.InputStream _exInput = _ex.GetInputStream();
              string _exId = _ex.GetRepId();
              if (_exId.Equals(interfaces.statusservice.in_recovery_modeHelper.GetRepId())) {
                throw interfaces.statusservice.in_recovery_modeHelper.Read(_exInput);
              }
              throw new CORBA.UNKNOWN("Unexpected User Exception: " + _exId);
            }
            catch (CORBA.RemarshalException)
            {
                // Re-marshal
                continue;
            }
            finally
            {
              base.ReleaseReply_(_input);
            }
          }
          else
          {
            PortableServer.ServantObject _so = base.ServantPreInvoke_("add_collection", OperationsClass_);
            if (_so == null) continue;
            interfaces.statusservice.updateOperations _self = (interfaces.statusservice.updateOperations) _so.Servant;
            try
            {
              _self.AddCollection( collection);
              _so.NormalCompletion();
            }
            catch (interfaces.statusservice.in_recovery_mode _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            catch (System.Exception _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            finally
            {
              base.ServantPostInvoke_(_so);
            }
          }
          return;
        }
      }

      /// <summary>
      /// As AddCollection, but configuration_error is also mapped back to its typed exception.
      /// </summary>
      public void RemoveCollection(string collection)
      {
        while (true)
        {
          if (!base.IsLocal_())
          {
            CORBA.OutputStream _output = null;
            CORBA.InputStream _input = null;
            try
            {
              // remove_collection maps to method id 7.
              _output = base.Request_("remove_collection", true);
              _output.WriteString(collection);
              _input = base.Invoke_(_output);
              return;
            }
            catch (CORBA.ApplicationException _ex)
            {
              CORBA.InputStream _exInput = _ex.GetInputStream();
              string _exId = _ex.GetRepId();
              if (_exId.Equals(interfaces.statusservice.in_recovery_modeHelper.GetRepId())) {
                throw interfaces.statusservice.in_recovery_modeHelper.Read(_exInput);
              }
              if (_exId.Equals(interfaces.statusservice.configuration_errorHelper.GetRepId())) {
                throw interfaces.statusservice.configuration_errorHelper.Read(_exInput);
              }
              throw new CORBA.UNKNOWN("Unexpected User Exception: " + _exId);
            }
            catch (CORBA.RemarshalException)
            {
                // Re-marshal
                continue;
            }
            finally
            {
              base.ReleaseReply_(_input);
            }
          }
          else
          {
            PortableServer.ServantObject _so = base.ServantPreInvoke_("remove_collection", OperationsClass_);
            if (_so == null) continue;
            interfaces.statusservice.updateOperations _self = (interfaces.statusservice.updateOperations) _so.Servant;
            try
            {
              _self.RemoveCollection( collection);
              _so.NormalCompletion();
            }
            catch (interfaces.statusservice.in_recovery_mode _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            catch (interfaces.statusservice.configuration_error _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            catch (System.Exception _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            finally
            {
              base.ServantPostInvoke_(_so);
            }
          }
          return;
        }
      }

      /// <summary>
      /// Collection name then column, with the three exceptions declared for
      /// collection_removed_from_rts in updatePOA.
      /// </summary>
      public void CollectionRemovedFromRts(string collection, int rts_column)
      {
        while (true)
        {
          if (!base.IsLocal_())
          {
            CORBA.OutputStream _output = null;
            CORBA.InputStream _input = null;
            try
            {
              // collection_removed_from_rts maps to method id 8, the last table entry.
              _output = base.Request_("collection_removed_from_rts", true);
              _output.WriteString(collection);
              // Column written as a 32-bit long after the collection name, where case 8 reads it
              // with ReadLong.
              _output.WriteLong(rts_column);
              _input = base.Invoke_(_output);
              return;
            }
            catch (CORBA.ApplicationException _ex)
            {
              CORBA.InputStream _exInput = _ex.GetInputStream();
              string _exId = _ex.GetRepId();
              if (_exId.Equals(interfaces.statusservice.in_recovery_modeHelper.GetRepId())) {
                throw interfaces.statusservice.in_recovery_modeHelper.Read(_exInput);
              }
              if (_exId.Equals(interfaces.statusservice.unknown_collection_errorHelper.GetRepId())) {
                throw interfaces.statusservice.unknown_collection_errorHelper.Read(_exInput);
              }
              if (_exId.Equals(interfaces.statusservice.configuration_errorHelper.GetRepId())) {
                throw interfaces.statusservice.configuration_errorHelper.Read(_exInput);
              }
              throw new CORBA.UNKNOWN("Unexpected User Exception: " + _exId);
            }
            catch (CORBA.RemarshalException)
            {
                // Re-marshal
                continue;
            }
            finally
            {
              base.ReleaseReply_(_input);
            }
          }
          else
          {
            PortableServer.ServantObject _so = base.ServantPreInvoke_("collection_removed_from_rts", OperationsClass_);
            if (_so == null) continue;
            interfaces.statusservice.updateOperations _self = (interfaces.statusservice.updateOperations) _so.Servant;
            try
            {
              _self.CollectionRemovedFromRts( collection,  rts_column);
              _so.NormalCompletion();
            }
            catch (interfaces.statusservice.in_recovery_mode _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            catch (interfaces.statusservice.unknown_collection_error _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            catch (interfaces.statusservice.configuration_error _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            catch (System.Exception _ex)
            {
              _so.ExceptionalCompletion(_ex);
              throw _ex;
            }
            finally
            {
              base.ServantPostInvoke_(_so);
            }
          }
          return;
        }
      }
    }
  }
}
