/*
 * Finds a named component's session_factory object through the middleware name service, asking for
 * interface "session_factory" version 1.1. It then wraps the narrowed reference in a
 * SessionFactoryStubBridge.
 */
namespace no.fast.dsinterfaces.indexing {
  public class SessionFactoryFactory {
    private static string versionNumber="1.1";
    private static string interfaceName = "session_factory";

    public static ISessionFactory CreateSessionFactory(string name) {
      no.fast.middleware.ServantName srvname;
      srvname= new no.fast.middleware.ServantName(name, interfaceName, versionNumber);

      try {
	interfaces.indexing.session_factory stubres = interfaces.indexing.session_factoryHelper.Narrow(no.fast.middleware.Middleware.GetNameService().Resolve(srvname));
	// A nil or wrongly typed reference gives a ResolveException. BAD_PARAM and OBJECT_NOT_EXIST
	// from the lookup are converted to ResolveException as well.
	if( stubres == null ) 
	  throw new no.fast.middleware.ResolveException("Can't narrow reference to type " + "session_factory" + " from component " + name + "(or it was nil)");
	return new SessionFactoryStubBridge(stubres);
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
