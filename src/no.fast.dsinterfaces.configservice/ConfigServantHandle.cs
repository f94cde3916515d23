namespace no.fast.dsinterfaces.configservice
{
	using no.fast.middleware;
	using PortableServer;

	/// <summary>
	/// This class is the ServantHandle for the Config service. An instance
	/// of this must be made, and either have the servant registered in the
	/// middleware service, or call a factory constructor.
	/// </summary>
	public class ConfigServantHandle : AbstractServantHandle
	{
		private static string versionNumber = "1.1";
		private static string interfaceName = "config";

		/// <summary> Constructor. Sets the interface name and version number</summary>
		public ConfigServantHandle(string type, string version,AbstractConfigServant servant) : base(type, version)
		{
			// The bridge is built once here, so GetPOAServant returns the same instance for the
			// whole life of this handle.
			this.servant = servant;
			this.bridge = new ConfigImplBridge(this.servant);
		}

		/// <summary> Implements the method in ServantHandle</summary>
		public override Servant GetPOAServant()
		{
			return bridge;
		}

		/// <summary> Accessor function for the servant</summary>
		public AbstractConfigServant GetConfig()
		{
			return servant;
		}

		/// <summary>Convenience method used by the servant to create a new servant (this)
		/// with default operations.
		/// </summary>
		public static ConfigServantHandle Create(AbstractConfigServant servant)
		{
			ConfigServantHandle sh = new ConfigServantHandle(interfaceName, versionNumber, servant);
			// This links the servant back to its handle. A handle built with the constructor alone
			// leaves GetServantHandle on the servant throwing NoServantHandleException, unless
			// SetServantHandle is called separately.
			servant.SetServantHandle(sh);
			return sh;
		}

		private ConfigImplBridge bridge;
		private AbstractConfigServant servant;
	}
}
