using System;
using CORBA;

using interfaces.indexing;

namespace no.fast.dsinterfaces.indexing {

  /// <summary>
  /// The session factory is part of the low-level indexing control session interface.
  /// It enables creation of control session objects and process activity management.
  /// </summary>
  
  internal class SessionFactoryImplBridge : interfaces.indexing.session_factoryPOA {
    private ISessionFactory impl;

    public SessionFactoryImplBridge(ISessionFactory impl) {
      this.impl=impl;
    }

    /// <summary>
    /// Local errors are turned into IDL user exceptions so that the POA dispatcher sends them as
    /// exception replies.
    /// </summary>
    public override interfaces.indexing.session CreateSession(int client_id) {
      try {
	ISession callresult;
	try {
	  // POINT: Call to the dataserver component implementation
	  callresult = impl.CreateSession(client_id);
	}
	catch(InvalidClientIdError e) {
	  throw new interfaces.indexing.invalid_client_id_error(e.GetWhat());
	}
	catch(ClientAlreadyRunningError e) {
	  throw new interfaces.indexing.client_already_running_error(e.GetWhat());
	}
	

	// A session that is already remote is returned as its existing CORBA reference, and nothing is
	// registered.
	if( callresult is SessionStubBridge ) {
	  SessionStubBridge obj = (SessionStubBridge) callresult;

	  return obj.GetCorbaStub();
	}

	// Otherwise callresult must be an AbstractSessionServant with a servant handle set, because a
	// different ISession type makes this cast throw.
	try {
	  no.fast.middleware.AbstractServantHandle handle = 
	    ((AbstractSessionServant)callresult).GetServantHandle();

	  CORBA.Object obj = 
	    no.fast.middleware.Middleware.GetNameService().GetObject(handle);

	  return interfaces.indexing.sessionHelper.Narrow(obj);
	}
	catch(no.fast.middleware.ServantNotActiveException e) {
	  throw new no.fast.middleware.SystemException("Servant not active", e);
	}
      }
      // Due to superflous exception passing above,
      // we have to make sure that we don't take care of system exceptions
      // down in the implementation layer.
      catch(no.fast.middleware.SystemException e) {
	throw e;
      }

    }

    /// <summary>
    /// Only InvalidClientIdError is mapped, and other exceptions pass through unchanged.
    /// </summary>
    public override void CloseSession(int client_id) {
      try {

	try {
	  impl.CloseSession(client_id);
	}
	catch(InvalidClientIdError e) {
	  throw new interfaces.indexing.invalid_client_id_error(e.GetWhat());
	}
   
      }
      // Due to superflous exception passing above,
      // we have to make sure that we don't take care of system exceptions
      // down in the implementation layer.
      catch(no.fast.middleware.SystemException e) {
	throw e;
      }

    }

  }
}
