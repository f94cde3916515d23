namespace no.fast.dsinterfaces.core
{
	using no.fast.middleware;
	using interfaces.core;

	/// <summary>
	/// This class is used to generate instances of the interface FdsComponent
	/// as defined by the corresponding IDL file.
	/// </summary>
 	public class FdsComponentFactory
	{
		private static string versionNumber = "1.1";
		private static string interfaceName = "fds_component";

		/// <summary>
		/// Locates and returns an object that reflect the service
		/// described by this interface as provided by component 
		/// registered in the MiddlewareServices name service under 
		/// the name name.
		/// </summary>
		public static IFdsComponent CreateFdsComponent (string name)
		{
			// The "fds_component" and "1.1" pair here is kept equal to the pair
			// FdsComponentServantHandle.Create passes to its base class.
			ServantName sn = new ServantName(name, interfaceName, versionNumber);
			try
			{
				fds_component obj = fds_componentHelper.Narrow(Middleware.GetNameService().Resolve(sn));
				// A null result from Narrow becomes a ResolveException, so callers never receive a
				// bridge around null.
				if (obj == null)
					throw new ResolveException("Can't narrow reference to type fds_component from component " 
						+ name + "(or it was nil)");
				return new FdsComponentStubBridge(obj);
			}
			catch (CORBA.BAD_PARAM e1)
			{
				// Only BAD_PARAM and OBJECT_NOT_EXIST are wrapped in ResolveException with the
				// cause kept. Other exceptions propagate as they are.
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
