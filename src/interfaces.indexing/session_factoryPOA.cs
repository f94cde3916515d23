using System;
using System.Collections;
using interfaces.indexing;


namespace interfaces.indexing {
  /// <summary>
  ///  Generated from IDL interface "session_factory"
  /// </summary>

  /// <summary>
  /// The session factory is part of the low-level indexing control session interface.
  /// It enables creation of control session objects and process activity management.
  /// Generated from IDL interface "session_factory" 
  /// </summary>

  public abstract class session_factoryPOA
    : PortableServer.Servant
    , session_factoryOperations

  {


    /// <summary>
    /// "CreateSession" operation 
    /// This method returns the control session object reference.
    /// </summary>
    ///<page name="session_factory" id="session_factory" end="1">
    ///  	<h2 class="pageTitle">session_factory</h2>
    ///   <span class="summary">
    ///   	<h3>Overview</h3>
    ///   	<p>The session factory is part of the low-level indexing control session interface. It enables creation of control session objects and process activity management.</p>
    ///   </span>
    ///  </page>
    public abstract session CreateSession(int client_id);

    /// <summary>
    /// "CloseSession" operation 
    /// This method closes a session.
    /// </summary>
    public abstract
	void CloseSession(int client_id);

    /// This method returns this POA's reference.
    public session_factory This_() {
      // Narrows this servant's POA reference to session_factory.
      return session_factoryHelper.Narrow(ThisObject_());
    }

    // Type-specific CORBA::Object operations
    // (inherited from CORBA.Object)


    // ids for types-supported interface
    private static string[] __ids = {
      "IDL:interfaces/indexing/session_factory:1.1", 
    };

    // returns all interfaces supported 
    public override string[] GetAllInterfaces_(PortableServer.POA poa, byte[] objectId) {
      // "1.1" matches the version used by SessionFactoryFactory and SessionFactoryServantHandle.
      return __ids;
    }

    // dispatch hash table
    private static Hashtable _methods = new Hashtable ();

    /// <summary>
    /// Both operations sit in interface slot 0. Their case numbers must match the static Invoke_
    /// below.
    /// </summary>
    static session_factoryPOA() {
      _methods.Add ("create_session", new int[2]{ 0,0});
      _methods.Add ("close_session", new int[2]{ 0,1});
    }

    /// <summary>
    /// This method dispatches all of the operation and attribute 
    /// invocations that the ORB receives to the appropriate methods 
    /// defined in the interface.
    /// </summary> 
    public override CORBA.OutputStream Invoke_ (string opName, CORBA.InputStream input, PortableServer.ResponseHandler handler) {
      // An unknown operation name gives null here and ends in BAD_OPERATION.
      int[] opInfo = (int[]) _methods [opName];
      if (opInfo == null)
	throw new CORBA.BAD_OPERATION();

      switch (opInfo [0]) {
        case 0: break;
        default: throw new CORBA.BAD_OPERATION();
      }
      return Invoke_((session_factoryOperations)this, opInfo [1], input, handler);
    }

    /// <summary>
    /// This method actually dispatches the execution to the appropriate 
    /// method in the interface. It is designed to aggregate all the 
    /// scattered comman code calls.
    /// </summary>
    public static CORBA.OutputStream Invoke_(session_factoryOperations _self, int _method_id, CORBA.InputStream input, PortableServer.ResponseHandler _handler) {

      CORBA.OutputStream _output = null;
      switch (_method_id) {
        case 0: {
          try {
            int _arg0 = input.ReadLong();
            session _result = _self.CreateSession( _arg0);


            _output = _handler.CreateReply();


            // The returned session reference is the whole reply body, written after the reply is
            // created.
            sessionHelper.Write (_output, _result);
          } catch (invalid_client_id_error _exception) {
            _output = _handler.CreateExceptionReply();

            invalid_client_id_errorHelper.Write(_output, _exception);
          } catch (client_already_running_error _exception) {
            _output = _handler.CreateExceptionReply();

            client_already_running_errorHelper.Write(_output, _exception);
          }
          break;
        }
 
        // CloseSession maps only invalid_client_id_error, and every other exception propagates.
        case 1: {
          try {
            int _arg0 = input.ReadLong();
            _self.CloseSession( _arg0);


            _output = _handler.CreateReply();

          } catch (invalid_client_id_error _exception) {
            _output = _handler.CreateExceptionReply();

            invalid_client_id_errorHelper.Write(_output, _exception);
          }
          break;
        }
 
        default:
          throw new CORBA.BAD_OPERATION();
      }
      return _output;
    }

  }

}
