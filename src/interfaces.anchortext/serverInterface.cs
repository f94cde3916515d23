/*
 * Client-side plumbing for a CORBA interface named server. Each of its operations takes a
 * collection name and exchanges mostly opaque byte sequences. serverHelper turns generic object
 * references into server references, wrapping a plain reference in a serverMarshalingStub that
 * shares the original's delegate. Each stub operation chooses its path on each pass of a loop. It
 * either writes its arguments into a named request and reads the reply, or, when the object is
 * local, calls the servant directly between ServantPreInvoke_ and ServantPostInvoke_. Both paths
 * surface server_unavailable_error as the only declared user exception, and both start over when
 * the runtime signals a retry.
 */
namespace interfaces.anchortext
{
  using System;
  using System.Text;
  using CORBA;
  #region server_unavailable_error
  /// <summary>
  /// User exception carrying a single What string. Equality and hashing depend only on What, never
  /// on the message or the inner exception.
  /// </summary>
  [Serializable]
  public sealed class server_unavailable_error : CORBA.UserException {
    #region Constructor
    /// <summary>
    /// Passes the repository id from server_unavailable_errorHelper to the base constructor, and
    /// leaves What null.
    /// </summary>
    public server_unavailable_error()
      : base(server_unavailable_errorHelper.GetRepId()) {
    }
    /// <summary>
    /// Chains to the parameterless constructor, so the base receives the repository id rather than
    /// a caller-supplied message, then sets What.
    /// </summary>
    public server_unavailable_error(String What)
      : this() {
      _What = What;
    }
    /// <summary>
    /// An explicit message goes to the base in place of the repository id.
    /// </summary>
    public server_unavailable_error(String _message, String What)
      : base(_message) {
      _What = What;
    }
    /// <summary>
    /// As above, and also keeps the inner exception for ToString to print.
    /// </summary>
    public server_unavailable_error(String _message, Exception _inner, String What)
      : base(_message, _inner) {
      _What = What;
    }
    #endregion

    #region Operations
    /// <summary>
    /// Builds a brace-delimited dump. For Message "x", What "down" and no inner exception it yields
    /// four lines: the header, "  Message: x", "  string What = \"down\"" and "}". A null What
    /// appends nothing after the equals sign, so it differs from an empty What, which prints two
    /// quote marks.
    /// </summary>
    public override string ToString() {
      StringBuilder str = new StringBuilder("exception interfaces.anchortext.server_unavailable_error {\n");
      str.Append("  Message: ");
      str.Append(Message);
      str.Append("\n");
      str.Append("  string What = ");
      str.Append(What != null ? '"' + What + '"' : null);
      str.Append("\n");
      // The inner-exception line appears only when one was supplied, through the three-argument
      // constructor.
      if (InnerException != null) {
        str.Append("  InnerException: ");
        str.Append(InnerException.ToString());
        str.Append("\n");
      }
      str.Append("}");
      return str.ToString();
    }

    /// <summary>
    /// Hashes only What, matching Equals; a null What hashes to 0, so all errors without a What
    /// land in one bucket.
    /// </summary>
    public override int GetHashCode() {
      return What == null ? 0 : What.GetHashCode();
    }
    /// <summary>
    /// Two errors compare equal when their What values match, whatever their messages or inner
    /// exceptions. Null, or any object of another type, compares unequal.
    /// </summary>
    public override bool Equals(object rhs) {
      // Reference comparison on object operands, a shortcut for comparing an instance with itself.
      if (this == rhs) {
        return true;
      }
      if (rhs == null) {
        return false;
      }
      var other = rhs as server_unavailable_error;
      if (other == null) {
        return false;
      }
      // Equal when both What values are null or both hold the same characters; a null What never
      // equals a non-null one.
      return What == other.What || (What != null && other.What != null && What.Equals(other.What));
    }
    #endregion

    #region Fields
    #region What
    /// <summary>
    /// Starts null and stays writable after construction. Changing What alters the hash, so an
    /// instance must not be mutated while it sits in a hashed collection.
    /// </summary>
    private string _What = default(string);
    public string What {
      get { return _What; }
      set { _What = value; }
    }
    #endregion

    #endregion
  }
  #endregion

  #region serverHelper
  /// <summary>
  /// Static conversion, marshaling and type-code utilities for server references; the two instance
  /// members only forward to the static ones.
  /// </summary>
  public sealed class serverHelper : CORBA.InterfaceHelper {
    #region Constructor
    /// <summary>
    /// Runs once, before the first static member of serverHelper is used, registering this assembly
    /// with the ORB returned by ORB.Init().
    /// </summary>
    static serverHelper() {
      CORBA.ORB.Init().RegisterAssembly(typeof(serverHelper).Assembly);
    }
    #endregion

    #region Narrow
    /// <summary>
    /// Checked narrow: a reference that is neither a local implementation nor confirmed by IsA_ for
    /// this repository id raises BAD_PARAM.
    /// </summary>
    public static server Narrow(CORBA.Object obj) {
      return Narrow(obj, false);
    }
    /// <summary>
    /// Unchecked narrow: skips the IsA_ query and wraps the reference on the caller's word that it
    /// supports the interface.
    /// </summary>
    public static server UncheckedNarrow(CORBA.Object obj) {
      return Narrow(obj, true);
    }
    /// <summary>
    /// Tries the cheapest outcome first: null passes through, then a direct cast, then the IsA_
    /// test, and only then wraps the reference in a new stub.
    /// </summary>
    private static server Narrow(CORBA.Object obj, bool is_a) {
      // Null in gives null out, with no exception.
      if (obj == null) {
        return null;
      }
      var isTransparentProxy = System.Runtime.Remoting.RemotingServices.IsTransparentProxy(obj);
      // An object that is not a transparent proxy and already implements server, such as an
      // existing stub, is returned unchanged rather than wrapped again.
      if (!isTransparentProxy) {
        var cast = obj as server;
        if (cast != null) {
          return cast;
        }
      }
      // When is_a is true the IsA_ call is skipped by short-circuit evaluation.
      if (is_a || ((CORBA.ObjectOperations)obj).IsA_(GetRepId())) {
        // Transparent proxies are cast directly instead of getting a marshaling stub.
        if (isTransparentProxy) {
          return (server)obj;
        }
        // The new stub takes over obj's delegate, so calls on it travel the same route as calls on
        // obj. The cast throws InvalidCastException if obj is not an ObjectImpl.
        var impl = (CORBA.ObjectImpl)obj;
        var stub = new interfaces.anchortext.serverMarshalingStub();
        stub.SetDelegate_(impl.GetDelegate_());
        return stub;
      }
      // Reached only on a checked narrow whose IsA_ test failed.
      throw new CORBA.BAD_PARAM();
    }
    #endregion

    #region Overrides
    public string GetRepId_() {
      return GetRepId();
    }
    public CORBA.Object UncheckedNarrow_(CORBA.Object obj) {
      return UncheckedNarrow(obj);
    }
    #endregion

    #region Read/Write/Insert/Extract
    /// <summary>
    /// Asks the stream to build a serverMarshalingStub and narrows it unchecked, so no IsA_ query
    /// is issued for references read off the wire.
    /// </summary>
    public static server Read(CORBA.InputStream input) {
      return Narrow(input.ReadObject(typeof(interfaces.anchortext.serverMarshalingStub)), true);
    }
    public static void Write(CORBA.OutputStream output, server value) {
      output.WriteObject(value);
    }
    public static void Insert(CORBA.Any any, server value) {
      any.InsertObject(value, GetTypeCode());
    }
    /// <summary>
    /// Unlike Read, uses the checked Narrow, so a reference of another type taken from an Any
    /// raises BAD_PARAM.
    /// </summary>
    public static server Extract(CORBA.Any any) {
      return Narrow(any.ExtractObject());
    }
    #endregion

    #region GetTypeCode/GetRepId
    /// <summary>
    /// Type code cache, filled on first request by GetTypeCode.
    /// </summary>
    private static CORBA.TypeCode _type = null;
    /// <summary>
    /// Double-checked locking on typeof(CORBA.TypeCode), the same lock the sequence helpers in
    /// torrero.anchortextmessagesNS take. The inner null test stops two threads that both saw null
    /// from each creating a type code.
    /// </summary>
    public static CORBA.TypeCode GetTypeCode() {
      if (_type == null) {
        lock (typeof (CORBA.TypeCode)) {
          if (_type == null) {
            _type = CORBA.ORB.Init().CreateInterfaceTc(GetRepId(), "server");
          }
        }
      }
      return _type;
    }
    /// <summary>
    /// Repository id that Narrow passes to IsA_; it must stay identical to the single entry in
    /// serverMarshalingStub.__ids.
    /// </summary>
    public static string GetRepId() {
      return "IDL:interfaces/anchortext/server:1.1";
    }
    #endregion

  }
  #endregion

  #region serverRemotingProxy
  /// <summary>
  /// MarshalByRefObject implementation of server whose members, including the constructor, all
  /// throw the exception built by IiopChannel.NewNotImplementedException. No instance can be
  /// created through this constructor, and none of the operations performs work.
  /// </summary>
  public class serverRemotingProxy : System.MarshalByRefObject, interfaces.anchortext.server {
    #region Constructor
    public serverRemotingProxy() {
      throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
    }
    #endregion

    #region serverOperations
    public void SetLinksFromDocument(string collection, string from_uri, byte[] out_links) {
      throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
    }
    public byte[] GetAnchorsToDocument(string collection, byte[] to_uris) {
      throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
    }
    public void DeleteDocument(string collection, byte[] uris) {
      throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
    }
    public byte[] GetLinksToDocument(string collection, byte[] to_uris) {
      throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
    }
    public byte[] GetLinksToDocumentLimit(string collection, byte[] to_uris, int limit) {
      throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
    }
    public int GetLinksToDocumentCount(string collection, byte[] to_uris) {
      throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
    }
    public void SetUriEquivalence(string collection, byte[] equivalence) {
      throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
    }
    public byte[] GetUriEquivalence(string collection, string main_uri) {
      throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
    }
    public void DeleteCollection(string collection) {
      throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
    }
    #endregion
  }
  #endregion

  #region serverMarshalingStub
  /// <summary>
  /// Client stub for server. Every operation runs the same loop: it re-checks IsLocal_ on each
  /// pass, so a retry can move a call between the remote and local paths.
  /// </summary>
  public class serverMarshalingStub : CORBA.ObjectMarshalingStub, interfaces.anchortext.server {
    #region _ids
    /// <summary>
    /// The only repository id the stub reports; it matches serverHelper.GetRepId.
    /// </summary>
    private static string[] __ids = new string[] { 
      "IDL:interfaces/anchortext/server:1.1"
    };
    public override string[] GetRepIds_() {
      return __ids;
    }
    #endregion

    #region serverOperations
    /// <summary>
    /// Remote path: marshals collection, from_uri and out_links, invokes set_links_from_document
    /// and discards the empty reply. Local path: calls the servant's method. The loop leaves
    /// through the break below only after success on either path.
    /// </summary>
    public void SetLinksFromDocument(string collection, string from_uri, byte[] out_links) {
      while(true) {
        if (!IsLocal_()) {
          CORBA.OutputStream _output = null;
          CORBA.InputStream  _input  = null;
          try {
            // The operation name must match the server's IDL name exactly. Arguments are written
            // in declared order, and out_links goes through out_link_setHelper, which writes a
            // length prefix and then the bytes, so a null array throws NullReferenceException
            // there.
            _output = base.Request_("set_links_from_document", true);
            _output.WriteString(collection);
            _output.WriteString(from_uri);
            torrero.anchortextmessagesNS.out_link_setHelper.Write(_output, out_links);
            // Invoke_ sends the request and returns the reply stream. No result is read for this
            // void operation, but the stream is still released in the finally block.
            _input = Invoke_(_output);
          } catch (CORBA.ApplicationException _exception) {
            CORBA.InputStream _exceptionInput = _exception.GetInputStream();
            string _exception_id = _exception.GetRepId();
            // The one declared user exception is decoded from the exception stream by
            // server_unavailable_errorHelper.Read and rethrown.
            if (_exception_id.Equals(interfaces.anchortext.server_unavailable_errorHelper.GetRepId())) {
              throw interfaces.anchortext.server_unavailable_errorHelper.Read(_exceptionInput);
            } else {
              // Any other user exception id becomes CORBA.UNKNOWN, with the id kept in its
              // message.
              throw new CORBA.UNKNOWN("Unexpected User Exception: " + _exception_id);
            }
          } catch (CORBA.RemarshalException _exception) {
            // A RemarshalException restarts the loop and rebuilds the request from scratch. The
            // finally block runs first, with _input still null because Invoke_ did not return.
            continue;
          } finally {
            // Runs on success, on exception and on continue; _input is null whenever the call
            // failed before a reply arrived.
            ReleaseReply_(_input);
          }
        } else {
          // Asks the runtime for the servant, passing the operation name and OperationsClass_.
          PortableServer.ServantObject _so = ServantPreInvoke_("set_links_from_document", OperationsClass_);
          // No servant available: go round again, re-evaluating IsLocal_, which may now send the
          // call remotely.
          if (_so == null) {
            continue;
          }
          interfaces.anchortext.serverOperations _self = (interfaces.anchortext.serverOperations)_so.Servant;
          try {
            // The servant receives the caller's own string and array references, not marshaled
            // copies, so changes either side makes to the arrays are shared.
            _self.SetLinksFromDocument(collection, from_uri, out_links);
            _so.NormalCompletion();
          } catch (server_unavailable_error ex) {
            _so.ExceptionalCompletion(ex);
            throw ex;
          }
          catch (System.Exception ex) {
            _so.ExceptionalCompletion(ex);
            throw ex;
          }
          finally {
            // Pairs every non-null ServantPreInvoke_ with ServantPostInvoke_, whether the servant
            // call succeeded or threw.
            ServantPostInvoke_(_so);
          }
        }
        // Reached only after a completed call; exceptions leave the loop by propagating.
        break;
      }
    }
    /// <summary>
    /// Marshals collection and to_uris (via uri_setHelper) and decodes the reply with
    /// anchor_setHelper. There is no break: the loop is left only by return, by throw, or after a
    /// continue that later succeeds.
    /// </summary>
    public byte[] GetAnchorsToDocument(string collection, byte[] to_uris) {
      while(true) {
        if (!IsLocal_()) {
          CORBA.OutputStream _output = null;
          CORBA.InputStream  _input  = null;
          try {
            _output = base.Request_("get_anchors_to_document", true);
            _output.WriteString(collection);
            torrero.anchortextmessagesNS.uri_setHelper.Write(_output, to_uris);
            _input = Invoke_(_output);
            // The result is decoded before return, so the finally block releases the reply only
            // after its bytes have been read.
            byte[] __result = torrero.anchortextmessagesNS.anchor_setHelper.Read(_input);
            return __result;
          } catch (CORBA.ApplicationException _exception) {
            CORBA.InputStream _exceptionInput = _exception.GetInputStream();
            string _exception_id = _exception.GetRepId();
            if (_exception_id.Equals(interfaces.anchortext.server_unavailable_errorHelper.GetRepId())) {
              throw interfaces.anchortext.server_unavailable_errorHelper.Read(_exceptionInput);
            } else {
              throw new CORBA.UNKNOWN("Unexpected User Exception: " + _exception_id);
            }
          } catch (CORBA.RemarshalException _exception) {
            continue;
          } finally {
            ReleaseReply_(_input);
          }
        } else {
          // The local path is the same as in SetLinksFromDocument, except that the servant's
          // result is returned after NormalCompletion.
          PortableServer.ServantObject _so = ServantPreInvoke_("get_anchors_to_document", OperationsClass_);
          if (_so == null) {
            continue;
          }
          interfaces.anchortext.serverOperations _self = (interfaces.anchortext.serverOperations)_so.Servant;
          try {
            byte[] __result = _self.GetAnchorsToDocument(collection, to_uris);
            _so.NormalCompletion();
            return __result;
}
          catch (server_unavailable_error ex) {
            _so.ExceptionalCompletion(ex);
            throw ex;
          }
          catch (System.Exception ex) {
            _so.ExceptionalCompletion(ex);
            throw ex;
          }
          finally {
            ServantPostInvoke_(_so);
          }
        }
      }
    }
    /// <summary>
    /// Same loop as SetLinksFromDocument, sending only collection and the uris set, and ending with
    /// the same break on success.
    /// </summary>
    public void DeleteDocument(string collection, byte[] uris) {
      while(true) {
        if (!IsLocal_()) {
          CORBA.OutputStream _output = null;
          CORBA.InputStream  _input  = null;
          try {
            _output = base.Request_("delete_document", true);
            _output.WriteString(collection);
            torrero.anchortextmessagesNS.uri_setHelper.Write(_output, uris);
            _input = Invoke_(_output);
          } catch (CORBA.ApplicationException _exception) {
            CORBA.InputStream _exceptionInput = _exception.GetInputStream();
            string _exception_id = _exception.GetRepId();
            if (_exception_id.Equals(interfaces.anchortext.server_unavailable_errorHelper.GetRepId())) {
              throw interfaces.anchortext.server_unavailable_errorHelper.Read(_exceptionInput);
            } else {
              throw new CORBA.UNKNOWN("Unexpected User Exception: " + _exception_id);
            }
          } catch (CORBA.RemarshalException _exception) {
            continue;
          } finally {
            ReleaseReply_(_input);
          }
        } else {
          PortableServer.ServantObject _so = ServantPreInvoke_("delete_document", OperationsClass_);
          if (_so == null) {
            continue;
          }
          interfaces.anchortext.serverOperations _self = (interfaces.anchortext.serverOperations)_so.Servant;
          try {
            _self.DeleteDocument(collection, uris);
            _so.NormalCompletion();
          } catch (server_unavailable_error ex) {
            _so.ExceptionalCompletion(ex);
            throw ex;
          }
          catch (System.Exception ex) {
            _so.ExceptionalCompletion(ex);
            throw ex;
          }
          finally {
            ServantPostInvoke_(_so);
          }
        }
        break;
      }
    }
    /// <summary>
    /// Sends collection and to_uris and decodes the reply with in_link_setHelper. That helper reads
    /// through cheetahHelper.Read, so a zero-length reply returns the array from
    /// uri_setHelper.GetEmptyList rather than null.
    /// </summary>
    public byte[] GetLinksToDocument(string collection, byte[] to_uris) {
      while(true) {
        if (!IsLocal_()) {
          CORBA.OutputStream _output = null;
          CORBA.InputStream  _input  = null;
          try {
            _output = base.Request_("get_links_to_document", true);
            _output.WriteString(collection);
            torrero.anchortextmessagesNS.uri_setHelper.Write(_output, to_uris);
            _input = Invoke_(_output);
            byte[] __result = torrero.anchortextmessagesNS.in_link_setHelper.Read(_input);
            return __result;
          } catch (CORBA.ApplicationException _exception) {
            CORBA.InputStream _exceptionInput = _exception.GetInputStream();
            string _exception_id = _exception.GetRepId();
            if (_exception_id.Equals(interfaces.anchortext.server_unavailable_errorHelper.GetRepId())) {
              throw interfaces.anchortext.server_unavailable_errorHelper.Read(_exceptionInput);
            } else {
              throw new CORBA.UNKNOWN("Unexpected User Exception: " + _exception_id);
            }
          } catch (CORBA.RemarshalException _exception) {
            continue;
          } finally {
            ReleaseReply_(_input);
          }
        } else {
          PortableServer.ServantObject _so = ServantPreInvoke_("get_links_to_document", OperationsClass_);
          if (_so == null) {
            continue;
          }
          interfaces.anchortext.serverOperations _self = (interfaces.anchortext.serverOperations)_so.Servant;
          try {
            byte[] __result = _self.GetLinksToDocument(collection, to_uris);
            _so.NormalCompletion();
            return __result;
}
          catch (server_unavailable_error ex) {
            _so.ExceptionalCompletion(ex);
            throw ex;
          }
          catch (System.Exception ex) {
            _so.ExceptionalCompletion(ex);
            throw ex;
          }
          finally {
            ServantPostInvoke_(_so);
          }
        }
      }
    }
    /// <summary>
    /// Like GetLinksToDocument, with limit appended after to_uris. The server must read the fields
    /// in this order.
    /// </summary>
    public byte[] GetLinksToDocumentLimit(string collection, byte[] to_uris, int limit) {
      while(true) {
        if (!IsLocal_()) {
          CORBA.OutputStream _output = null;
          CORBA.InputStream  _input  = null;
          try {
            _output = base.Request_("get_links_to_document_limit", true);
            _output.WriteString(collection);
            torrero.anchortextmessagesNS.uri_setHelper.Write(_output, to_uris);
            // limit goes out as a 32-bit CORBA long, unchanged; zero and negative values are sent
            // as given.
            _output.WriteLong(limit);
            _input = Invoke_(_output);
            byte[] __result = torrero.anchortextmessagesNS.in_link_setHelper.Read(_input);
            return __result;
          } catch (CORBA.ApplicationException _exception) {
            CORBA.InputStream _exceptionInput = _exception.GetInputStream();
            string _exception_id = _exception.GetRepId();
            if (_exception_id.Equals(interfaces.anchortext.server_unavailable_errorHelper.GetRepId())) {
              throw interfaces.anchortext.server_unavailable_errorHelper.Read(_exceptionInput);
            } else {
              throw new CORBA.UNKNOWN("Unexpected User Exception: " + _exception_id);
            }
          } catch (CORBA.RemarshalException _exception) {
            continue;
          } finally {
            ReleaseReply_(_input);
          }
        } else {
          PortableServer.ServantObject _so = ServantPreInvoke_("get_links_to_document_limit", OperationsClass_);
          if (_so == null) {
            continue;
          }
          interfaces.anchortext.serverOperations _self = (interfaces.anchortext.serverOperations)_so.Servant;
          try {
            byte[] __result = _self.GetLinksToDocumentLimit(collection, to_uris, limit);
            _so.NormalCompletion();
            return __result;
}
          catch (server_unavailable_error ex) {
            _so.ExceptionalCompletion(ex);
            throw ex;
          }
          catch (System.Exception ex) {
            _so.ExceptionalCompletion(ex);
            throw ex;
          }
          finally {
            ServantPostInvoke_(_so);
          }
        }
      }
    }
    /// <summary>
    /// Same request layout as GetLinksToDocument, but the reply is a single CORBA long read
    /// straight into an int.
    /// </summary>
    public int GetLinksToDocumentCount(string collection, byte[] to_uris) {
      while(true) {
        if (!IsLocal_()) {
          CORBA.OutputStream _output = null;
          CORBA.InputStream  _input  = null;
          try {
            _output = base.Request_("get_links_to_document_count", true);
            _output.WriteString(collection);
            torrero.anchortextmessagesNS.uri_setHelper.Write(_output, to_uris);
            _input = Invoke_(_output);
            int __result = _input.ReadLong();
            return __result;
          } catch (CORBA.ApplicationException _exception) {
            CORBA.InputStream _exceptionInput = _exception.GetInputStream();
            string _exception_id = _exception.GetRepId();
            if (_exception_id.Equals(interfaces.anchortext.server_unavailable_errorHelper.GetRepId())) {
              throw interfaces.anchortext.server_unavailable_errorHelper.Read(_exceptionInput);
            } else {
              throw new CORBA.UNKNOWN("Unexpected User Exception: " + _exception_id);
            }
          } catch (CORBA.RemarshalException _exception) {
            continue;
          } finally {
            ReleaseReply_(_input);
          }
        } else {
          PortableServer.ServantObject _so = ServantPreInvoke_("get_links_to_document_count", OperationsClass_);
          if (_so == null) {
            continue;
          }
          interfaces.anchortext.serverOperations _self = (interfaces.anchortext.serverOperations)_so.Servant;
          try {
            int __result = _self.GetLinksToDocumentCount(collection, to_uris);
            _so.NormalCompletion();
            return __result;
}
          catch (server_unavailable_error ex) {
            _so.ExceptionalCompletion(ex);
            throw ex;
          }
          catch (System.Exception ex) {
            _so.ExceptionalCompletion(ex);
            throw ex;
          }
          finally {
            ServantPostInvoke_(_so);
          }
        }
      }
    }
    /// <summary>
    /// Sends collection, then equivalence through uri_equivalenceHelper; nothing is read from the
    /// reply.
    /// </summary>
    public void SetUriEquivalence(string collection, byte[] equivalence) {
      while(true) {
        if (!IsLocal_()) {
          CORBA.OutputStream _output = null;
          CORBA.InputStream  _input  = null;
          try {
            _output = base.Request_("set_uri_equivalence", true);
            _output.WriteString(collection);
            torrero.anchortextmessagesNS.uri_equivalenceHelper.Write(_output, equivalence);
            _input = Invoke_(_output);
          } catch (CORBA.ApplicationException _exception) {
            CORBA.InputStream _exceptionInput = _exception.GetInputStream();
            string _exception_id = _exception.GetRepId();
            if (_exception_id.Equals(interfaces.anchortext.server_unavailable_errorHelper.GetRepId())) {
              throw interfaces.anchortext.server_unavailable_errorHelper.Read(_exceptionInput);
            } else {
              throw new CORBA.UNKNOWN("Unexpected User Exception: " + _exception_id);
            }
          } catch (CORBA.RemarshalException _exception) {
            continue;
          } finally {
            ReleaseReply_(_input);
          }
        } else {
          PortableServer.ServantObject _so = ServantPreInvoke_("set_uri_equivalence", OperationsClass_);
          if (_so == null) {
            continue;
          }
          interfaces.anchortext.serverOperations _self = (interfaces.anchortext.serverOperations)_so.Servant;
          try {
            _self.SetUriEquivalence(collection, equivalence);
            _so.NormalCompletion();
          } catch (server_unavailable_error ex) {
            _so.ExceptionalCompletion(ex);
            throw ex;
          }
          catch (System.Exception ex) {
            _so.ExceptionalCompletion(ex);
            throw ex;
          }
          finally {
            ServantPostInvoke_(_so);
          }
        }
        break;
      }
    }
    /// <summary>
    /// Sends two strings, collection and main_uri, and decodes the reply with
    /// uri_equivalenceHelper.
    /// </summary>
    public byte[] GetUriEquivalence(string collection, string main_uri) {
      while(true) {
        if (!IsLocal_()) {
          CORBA.OutputStream _output = null;
          CORBA.InputStream  _input  = null;
          try {
            _output = base.Request_("get_uri_equivalence", true);
            _output.WriteString(collection);
            _output.WriteString(main_uri);
            _input = Invoke_(_output);
            byte[] __result = torrero.anchortextmessagesNS.uri_equivalenceHelper.Read(_input);
            return __result;
          } catch (CORBA.ApplicationException _exception) {
            CORBA.InputStream _exceptionInput = _exception.GetInputStream();
            string _exception_id = _exception.GetRepId();
            if (_exception_id.Equals(interfaces.anchortext.server_unavailable_errorHelper.GetRepId())) {
              throw interfaces.anchortext.server_unavailable_errorHelper.Read(_exceptionInput);
            } else {
              throw new CORBA.UNKNOWN("Unexpected User Exception: " + _exception_id);
            }
          } catch (CORBA.RemarshalException _exception) {
            continue;
          } finally {
            ReleaseReply_(_input);
          }
        } else {
          PortableServer.ServantObject _so = ServantPreInvoke_("get_uri_equivalence", OperationsClass_);
          if (_so == null) {
            continue;
          }
          interfaces.anchortext.serverOperations _self = (interfaces.anchortext.serverOperations)_so.Servant;
          try {
            byte[] __result = _self.GetUriEquivalence(collection, main_uri);
            _so.NormalCompletion();
            return __result;
}
          catch (server_unavailable_error ex) {
            _so.ExceptionalCompletion(ex);
            throw ex;
          }
          catch (System.Exception ex) {
            _so.ExceptionalCompletion(ex);
            throw ex;
          }
          finally {
            ServantPostInvoke_(_so);
          }
        }
      }
    }
    /// <summary>
    /// Sends only the collection name; nothing is read from the reply.
    /// </summary>
    public void DeleteCollection(string collection) {
      while(true) {
        if (!IsLocal_()) {
          CORBA.OutputStream _output = null;
          CORBA.InputStream  _input  = null;
          try {
            _output = base.Request_("delete_collection", true);
            _output.WriteString(collection);
            _input = Invoke_(_output);
          } catch (CORBA.ApplicationException _exception) {
            CORBA.InputStream _exceptionInput = _exception.GetInputStream();
            string _exception_id = _exception.GetRepId();
            if (_exception_id.Equals(interfaces.anchortext.server_unavailable_errorHelper.GetRepId())) {
              throw interfaces.anchortext.server_unavailable_errorHelper.Read(_exceptionInput);
            } else {
              throw new CORBA.UNKNOWN("Unexpected User Exception: " + _exception_id);
            }
          } catch (CORBA.RemarshalException _exception) {
            continue;
          } finally {
            ReleaseReply_(_input);
          }
        } else {
          PortableServer.ServantObject _so = ServantPreInvoke_("delete_collection", OperationsClass_);
          if (_so == null) {
            continue;
          }
          interfaces.anchortext.serverOperations _self = (interfaces.anchortext.serverOperations)_so.Servant;
          try {
            _self.DeleteCollection(collection);
            _so.NormalCompletion();
          } catch (server_unavailable_error ex) {
            _so.ExceptionalCompletion(ex);
            throw ex;
          }
          catch (System.Exception ex) {
            _so.ExceptionalCompletion(ex);
            throw ex;
          }
          finally {
            ServantPostInvoke_(_so);
          }
        }
        break;
      }
    }
    #endregion

    /// <summary>
    /// Type handed to ServantPreInvoke_ on every local path; the servant found must be castable to
    /// serverOperations.
    /// </summary>
    public static Type OperationsClass_ = typeof(interfaces.anchortext.serverOperations);
  }
  #endregion
}
