/*
 * Abstract servant base for db_write on the server side: subclasses implement the six operations,
 * and the inherited Invoke_ routes each incoming request to them. A static table maps each
 * operation name to a pair of numbers; the second number selects a case in the static Invoke_.
 * That case reads the arguments, calls the servant and builds either a normal reply or an
 * exception reply.
 */
namespace interfaces.storageservice
{
  public abstract class db_writePOA : PortableServer.Servant,
    interfaces.storageservice.db_writeOperations
  {
    #region db_write Members

    public abstract void Set (byte[] record);

    public abstract void SetList (byte[] records);

    public abstract void Remove (string key);

    public abstract void RemoveList (byte[] keys);

    public abstract void RemoveAll ();

    public abstract void Flush ();

    #endregion


    /// <summary>
    /// Narrows the servant's own object reference to db_write through db_writeHelper.
    /// </summary>
    public db_write This_ ()
    {
      return db_writeHelper.Narrow (base.ThisObject_ ());
    }

    /// <summary>
    /// Returns the single db_write repository id whatever poa and objectId are passed.
    /// </summary>
    public override string[] GetAllInterfaces_ (PortableServer.POA poa, byte[] objectId)
    {
      return __ids;
    }

    #region Operations table

    protected db_writePOA ()
    {
    }

    private static string[] __ids = { "IDL:interfaces/storageservice/db_write:1.1" };
    /// <summary>
    /// Maps each wire operation name to {kind, case}; for example "remove_list" maps to {0, 3},
    /// which case 3 handles by reading a key list and calling RemoveList.
    /// </summary>
    private static System.Collections.Hashtable _methods = new System.Collections.Hashtable ();
    static db_writePOA ()
    {
      _methods["set"] = new int[2] {0, 0 };
      _methods["set_list"] = new int[2] {0, 1 };
      _methods["remove"] = new int[2] {0, 2 };
      _methods["remove_list"] = new int[2] {0, 3 };
      _methods["remove_all"] = new int[2] {0, 4 };
      _methods["flush"] = new int[2] {0, 5 };
    }

    public override CORBA.OutputStream Invoke_ (string opName, CORBA.InputStream input,
      PortableServer.ResponseHandler handler)
    {
      int[] method = (int[])_methods[opName];
      // A name missing from the table, such as a misspelled operation, ends in BAD_OPERATION.
      if (method == null)
        throw new CORBA.BAD_OPERATION ();
      // Only kind 0 dispatches, and every table entry has kind 0; any other kind ends in
      // BAD_OPERATION below.
      int methodtype = method[0];
      if (methodtype != 0) {
      }
      else
        return Invoke_ (this, method[1], input, handler);
      throw new CORBA.BAD_OPERATION ();
    }

    /// <summary>
    /// Static so that any db_writeOperations implementation can be driven with a method id, not
    /// only this class.
    /// </summary>
    public static CORBA.OutputStream Invoke_ (interfaces.storageservice.db_writeOperations _self, 
      int _method_id, CORBA.InputStream input, PortableServer.ResponseHandler _handler)
    {
      CORBA.OutputStream output = null;
      switch (_method_id)
      {
        case 0: {
            try {
            // Reads arguments in the order the client stub wrote them; a record here matches
            // db_recordsetHelper.Write in the stub's Set.
            byte[] record= torrero.storageserviceNS.db_recordsetHelper.Read (input);
            _self.Set (record );
            output = _handler.CreateReply();
            }
            catch (interfaces.storageservice.internal_error internal_errorEx)
            {
              // A declared user exception becomes an exception reply carrying the encoded
              // exception; other exceptions propagate out of Invoke_.
              output = _handler.CreateExceptionReply ();
              interfaces.storageservice.internal_errorHelper.Write (output, internal_errorEx);
            }
            catch (interfaces.storageservice.key_too_long key_too_longEx)
            {
              output = _handler.CreateExceptionReply ();
              interfaces.storageservice.key_too_longHelper.Write (output, key_too_longEx);
            }
            break;
          }
        case 1: {
            try {
            byte[] records= torrero.storageserviceNS.db_recordsetlistHelper.Read (input);
            _self.SetList (records );
            output = _handler.CreateReply();
            }
            catch (interfaces.storageservice.key_too_long key_too_longEx)
            {
              output = _handler.CreateExceptionReply ();
              interfaces.storageservice.key_too_longHelper.Write (output, key_too_longEx);
            }
            catch (interfaces.storageservice.internal_error internal_errorEx)
            {
              output = _handler.CreateExceptionReply ();
              interfaces.storageservice.internal_errorHelper.Write (output, internal_errorEx);
            }
            break;
          }
        case 2: {
            try {
            // The key is read as one CORBA string, mirroring WriteString in the stub.
            string key= input.ReadString ();
            _self.Remove (key );
            output = _handler.CreateReply();
            }
            catch (interfaces.storageservice.internal_error internal_errorEx)
            {
              output = _handler.CreateExceptionReply ();
              interfaces.storageservice.internal_errorHelper.Write (output, internal_errorEx);
            }
            break;
          }
        case 3: {
            try {
            // The key list is read with db_keylistHelper, matching the stub's RemoveList.
            byte[] keys= torrero.storageserviceNS.db_keylistHelper.Read (input);
            _self.RemoveList (keys );
            output = _handler.CreateReply();
            }
            catch (interfaces.storageservice.internal_error internal_errorEx)
            {
              output = _handler.CreateExceptionReply ();
              interfaces.storageservice.internal_errorHelper.Write (output, internal_errorEx);
            }
            break;
          }
        case 4: {
            try {
            _self.RemoveAll ();
            output = _handler.CreateReply();
            }
            catch (interfaces.storageservice.internal_error internal_errorEx)
            {
              output = _handler.CreateExceptionReply ();
              interfaces.storageservice.internal_errorHelper.Write (output, internal_errorEx);
            }
            break;
          }
        case 5: {
            try {
            _self.Flush ();
            output = _handler.CreateReply();
            }
            catch (interfaces.storageservice.internal_error internal_errorEx)
            {
              output = _handler.CreateExceptionReply ();
              interfaces.storageservice.internal_errorHelper.Write (output, internal_errorEx);
            }
            break;
          }
        // Reached only by an id outside 0 to 5, which the table never produces.
        default:
          throw new CORBA.BAD_OPERATION ();
      }
      // Void operations produce a reply with no body; the caller receives whichever stream the
      // chosen case created.
      return output;
    }

    #endregion Operations table

  }
}
