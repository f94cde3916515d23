/*
 * Resolves a named component's db_report object through the middleware name service, using the
 * interface name db_report and version 1.1, and returns it wrapped in a DbReportStubBridge. A null
 * narrowed reference, BAD_PARAM or OBJECT_NOT_EXIST is reported as a ResolveException that names
 * the component.
 */
namespace no.fast.dsinterfaces.storageservice
{
	public class DbReportFactory
	{
		static string versionNumber = "1.1";
		static string interfaceName = "db_report";

	public static IDbReport CreateDbReport(string name)
	{
		no.fast.middleware.ServantName servantName =
			new no.fast.middleware.ServantName(name, interfaceName, versionNumber);
		try {
		interfaces.storageservice.db_report obj =
			interfaces.storageservice.db_reportHelper.Narrow(no.fast.middleware.Middleware.GetNameService()
														.Resolve(servantName));
		if (obj == null)
			throw new no.fast.middleware.ResolveException("Can't narrow reference to type " +
								 "db_report from component " + name + "(or it was nil)");
		return new DbReportStubBridge(obj);
		} catch (CORBA.BAD_PARAM e) {
		throw new no.fast.middleware.ResolveException ("Unable to contact name service " +
								  "when trying to resolve " + name, e);
		} catch (CORBA.OBJECT_NOT_EXIST e) {
		throw new no.fast.middleware.ResolveException ("Unable to contact name service " +
								  "when trying to resolve " + name, e);
		}
	}
	}
}
