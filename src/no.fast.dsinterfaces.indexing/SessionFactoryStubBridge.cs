/*
 * Adapts a CORBA session_factory stub to ISessionFactory. Calls go straight to the stub. The
 * remote errors invalid_client_id_error and client_already_running_error become the local error
 * types with the same What text, and CORBA system exceptions are wrapped in the middleware
 * SystemException.
 */
using System;

using no.fast.dsinterfaces.indexing;
using interfaces.indexing;

namespace no.fast.dsinterfaces.indexing {

  /// <summary>
  /// The session factory is part of the low-level indexing control session interface.
  /// It enables creation of control session objects and process activity management.
  /// </summary>
  
  public class SessionFactoryStubBridge : no.fast.dsinterfaces.indexing.ISessionFactory {
    private interfaces.indexing.session_factory stub;

    public bool IsAvailable() {
      bool result= false;
      try {
	// True only when the remote factory reports that it exists. Any exception is swallowed and
	// gives false.
	if(!GetCorbaStub().NonExistent_()) result=true;
      } catch(Exception) {
      } 
      return result;
    }


    public SessionFactoryStubBridge(interfaces.indexing.session_factory stub) {
      this.stub=stub;
    }
    
    public interfaces.indexing.session_factory GetCorbaStub() {
      return stub;
    }
    
    public no.fast.dsinterfaces.indexing.ISession CreateSession(int ClientId) {
      try {
	interfaces.indexing.session _ret_value = stub.CreateSession(ClientId);
	// Each successful call wraps the returned remote session in a new SessionStubBridge, so
	// further ISession calls go to that remote session.
	return new SessionStubBridge(_ret_value);

      } catch(interfaces.indexing.invalid_client_id_error e) {
	throw new InvalidClientIdError(e.What);
      } catch(interfaces.indexing.client_already_running_error e) {
	throw new ClientAlreadyRunningError(e.What);
      } catch(CORBA.SystemException e) {
	throw new no.fast.middleware.SystemException("", e);
      } 

    }

    
    public void CloseSession(int ClientId) {
      try {
	stub.CloseSession(ClientId);
      } catch(interfaces.indexing.invalid_client_id_error e) {
	throw new InvalidClientIdError(e.What);
      } catch(CORBA.SystemException e) {
	throw new no.fast.middleware.SystemException("", e);
      } 

    }

  }
}
