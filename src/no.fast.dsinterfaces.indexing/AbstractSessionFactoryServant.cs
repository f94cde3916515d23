/*
 * Base for local session factories. Subclasses create and close sessions given an int ClientId,
 * IsAvailable is always true, and GetServantHandle throws NoServantHandleException until a handle
 * is set.
 */
namespace no.fast.dsinterfaces.indexing {

public abstract class AbstractSessionFactoryServant : no.fast.dsinterfaces.indexing.ISessionFactory {
  public abstract no.fast.dsinterfaces.indexing.ISession CreateSession(int ClientId);
	public abstract void CloseSession(int ClientId) ;
	public bool IsAvailable() {
	    return true;
	}

	SessionFactoryServantHandle servantHandle;

	public SessionFactoryServantHandle
	    GetServantHandle() {
	    if (servantHandle == null) {
		throw new no.fast.middleware.NoServantHandleException("");
	    }
	    return servantHandle;
	}

	public void SetServantHandle(SessionFactoryServantHandle
				     servantHandle) {
	    this.servantHandle = servantHandle;
	}
}
} /* no.fast.dsinterfaces.indexing */
