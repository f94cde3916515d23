namespace no.fast.dsinterfaces.core
{
	using no.fast.middleware;
	using PortableServer;

	/// <summary>
	/// This class is the ServantHandle for the FdsComponent service. An instance
	/// of this must be made, and either have the servant registered in the
	/// middleware service, or call a factory constructor.
	/// </summary>
	public class FdsComponentServantHandle : AbstractServantHandle
	{
		private static string versionNumber = "1.1";
		private static string interfaceName = "fds_component";

		/// <summary> Constructor. Sets the interface name and version number</summary>
		public FdsComponentServantHandle(string type, string version,AbstractFdsComponentServant servant) : base(type, version)
		{
			// The bridge is created once per handle, so every call to GetPOAServant hands back
			// that same object.
			this.servant = servant;
			this.bridge = new FdsComponentImplBridge(this.servant);
		}

		/// <summary> Implements the method in ServantHandle</summary>
		public override Servant GetPOAServant()
		{
			return bridge;
		}

		/// <summary> Accessor function for the servant</summary>
		public AbstractFdsComponentServant GetFdsComponent()
		{
			return servant;
		}

		/// <summary>Convenience method used by the servant to create a new servant (this)
		/// with default operations.
		/// </summary>
		public static FdsComponentServantHandle Create(AbstractFdsComponentServant servant)
		{
			FdsComponentServantHandle sh = new FdsComponentServantHandle(interfaceName, versionNumber, servant);
			// This ties the servant to this handle. Without this call, or a separate
			// SetServantHandle, GetServantHandle on the servant throws NoServantHandleException.
			servant.SetServantHandle(sh);
			return sh;
		}

		private FdsComponentImplBridge bridge;
		private AbstractFdsComponentServant servant;
	}
}
