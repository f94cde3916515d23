namespace no.fast.dsinterfaces.configservice
{
	using no.fast.middleware;
	using interfaces.configservice;

	/// <summary>
	/// This class is used to generate instances of the interface Config
	/// as defined by the corresponding IDL file.
	/// </summary>
 	public class ConfigFactory
	{
		private static string versionNumber = "1.1";
		private static string interfaceName = "config";

		/// <summary>
		/// Locates and returns an object that reflect the service
		/// described by this interface as provided by component 
		/// registered in the MiddlewareServices name service under 
		/// the name name.
		/// </summary>
		public static IConfig CreateConfig (string name)
		{
			// The "config" and "1.1" pair here is kept equal to the pair
			// ConfigServantHandle.Create passes to its base class.
			ServantName sn = new ServantName(name, interfaceName, versionNumber);
			try
			{
				config obj = configHelper.Narrow(Middleware.GetNameService().Resolve(sn));
				// A null result from Narrow is reported as a ResolveException instead of returning
				// a bridge around null.
				if (obj == null)
					throw new ResolveException("Can't narrow reference to type config from component " 
						+ name + "(or it was nil)");
				return new ConfigStubBridge(obj);
			}
			catch (CORBA.BAD_PARAM e1)
			{
				// BAD_PARAM and OBJECT_NOT_EXIST are rethrown as ResolveException with the cause
				// kept. Any other exception passes through unchanged.
				throw new ResolveException("Unable to contact name service when trying to resolve " +
					name, e1);
			}	
			catch (CORBA.OBJECT_NOT_EXIST e2)
			{
				throw new ResolveException("Unable to contact name service when trying to resolve " + name
					, e2);
			}	
		}
	}
}
