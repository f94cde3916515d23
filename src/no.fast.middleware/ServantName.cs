namespace no.fast.middleware
{
	/// <summary> ServantName describes an object registred in the name service
	///
	/// </summary>
	public class ServantName
	{
		/// <returns> Returns the servant name
		/// </returns>
		public string GetName()
		{
			return name;
		}
		
		/// <summary> Sets the name of the servant
		///
		/// </summary>
		public void  SetName(string name)
		{
			this.name = name;
		}
		

		/// <returns> Returns the servant type
		/// </returns>
		public string GetServantType()
		{
			return type;
		}
		

		/// <returns> Returns the version of the servant
		/// </returns>
		public string GetVersion()
		{
			return version;
		}
		
		/// <summary>
		/// No argument is checked, so any of these fields may be null.
		/// </summary>
		private string name;
		private string type;
		private string version;
		
		/// <summary>
		/// Type and version are fixed here; only the name can change afterwards, through SetName.
		/// </summary>
		public ServantName(string name, string type, string version)
		{
			this.name = name;
			this.type = type;
			this.version = version;
		}
	}
}
