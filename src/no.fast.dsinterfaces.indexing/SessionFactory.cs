/*
 * Finds a named component's session object through the middleware name service, asking for
 * interface "session" version 1.2. It then narrows the reference and wraps it in a
 * SessionStubBridge.
 */
namespace no.fast.dsinterfaces.indexing {
  public class SessionFactory {
    private static string versionNumber="1.2";
    private static string interfaceName = "session";

    public static ISession CreateSession(string name) {
      no.fast.middleware.ServantName srvname;
      srvname= new no.fast.middleware.ServantName(name, interfaceName, versionNumber);

      try {
	interfaces.indexing.session stubres = interfaces.indexing.sessionHelper.Narrow(no.fast.middleware.Middleware.GetNameService().Resolve(srvname));
	// A nil reference, or one that cannot be narrowed to session, becomes a ResolveException.
	// BAD_PARAM and OBJECT_NOT_EXIST raised during the lookup are also rethrown as
	// ResolveException, with the cause kept.
	if( stubres == null ) 
	  throw new no.fast.middleware.ResolveException("Can't narrow reference to type " + "session" + " from component " + name + "(or it was nil)");
	return new SessionStubBridge(stubres);
      }
      catch(CORBA.BAD_PARAM e) {
	throw new no.fast.middleware.ResolveException("Unable to contact name service when trying to resolve " + name, e);
      }
      catch(CORBA.OBJECT_NOT_EXIST e) {
	throw new no.fast.middleware.ResolveException("Unable to contact name service when trying to resolve " + name, e);
      }
    }

  }
}
