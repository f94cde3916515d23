/*
 * Looks up a named component's indexer_admin object in the middleware name service, using the
 * fixed interface name and version below. It returns that object wrapped in an
 * IndexerAdminStubBridge as an IIndexerAdmin.
 */
namespace no.fast.dsinterfaces.indexing {
using System;
using no.fast.middleware;


public class IndexerAdminFactory {
    static String versionNumber = "1.1";
    static String interfaceName = "indexer_admin";

    public static IIndexerAdmin CreateIndexerAdmin(string name)
    {
	ServantName servant = new ServantName(name,
					      interfaceName,
					      versionNumber);
	try {
	    interfaces.indexing.indexer_admin servantCorba =
		interfaces.indexing.indexer_adminHelper.Narrow(no.fast.middleware.Middleware.GetNameService().Resolve(servant));
	    // Narrow yields null for a nil or wrongly typed reference, which becomes a
	    // ResolveException here.
	    if(servantCorba == null)
		throw new ResolveException("Can't narrow reference to type indexer_admin from component " + name + "(or it was nil)");

	    return new IndexerAdminStubBridge(servantCorba);
	} catch (CORBA.BAD_PARAM anEx) {
	    throw new no.fast.middleware.ResolveException("Unable to contact name service when trying to resolve " +
				      name, anEx);
	} catch (CORBA.OBJECT_NOT_EXIST anEx) {
	    throw new no.fast.middleware.ResolveException("Unable to contact name service when trying to resolve " +
				      name, anEx);
	}
    }
}
} /* no.fast.dsinterfaces.indexing */
