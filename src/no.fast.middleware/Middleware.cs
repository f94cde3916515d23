/*
 * Holds a single process-wide ORB and Nameservice in static fields and drives their setup. A
 * caller that needs SSL calls InitializeSSL before Initialize, which builds the ORB with those
 * properties and creates the name service. Run then activates the root POA manager and hands the
 * thread to the ORB. GetORB and GetNameService return null until Initialize has run.
 */
using System;
using CORBA;
using System.Collections;

namespace no.fast.middleware
{
	/// <summary>
	/// Abstracts away the underlying middle implementation (the ORB) etc.
	/// Is the only place in Cheetah where info about the underlying middleware
	/// (Janeva) is stored
	/// </summary>
	public class Middleware
	{
		private static CORBA.ORB orb;
		private static INameservice nameService;
		private static System.Collections.Hashtable props = new System.Collections.Hashtable();

		public static INameservice GetNameService()
		{
			return nameService;
		}

		public static void InitializeSSL(string certificateFriendlyName)
		{
			// Hashtable.Add throws ArgumentException for keys that are already present, so a
			// second call to this method fails.
			props.Add("janeva.security", true);
			props.Add("janeva.security.certificate", certificateFriendlyName);
		}

		public static void Initialize(string[] args)
		{
			if (props.Count > 0)
				orb = CORBA.ORB.Init(args, props);
			else
				orb = CORBA.ORB.Init(args);
			nameService = new Nameservice();
		}

		public static void Activate()
		{
			try
			{
				PortableServer.POA poa = PortableServer.POAHelper.Narrow(
						orb.ResolveInitialReferences("RootPOA"));
				PortableServer.POAManager manager = poa.ThePOAManager;
				manager.Activate();
			}
			catch (CORBA.ORBNS.InvalidName e)
			{
				throw new SystemException("Invalid name, an error in Middleware:" + e, e);
			}
			catch (PortableServer.POAManagerNS.AdapterInactive e)
			{
				throw new SystemException("Adapter inactive: " + e, e);
			}
		}

		public static void Run()
		{
			Activate();
			// Activation comes first so that servants on the root POA can accept requests once the
			// ORB runs.
			orb.Run();
		}

		public static void Shutdown()
		{
		}

		public static CORBA.ORB GetORB()
		{
			return orb;
		}
	}
}
