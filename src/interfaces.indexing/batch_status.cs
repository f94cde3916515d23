namespace interfaces.indexing
{
	using System;
	using CORBA;
	//  package: interfaces.indexing
	
	//  Enum for batch_status
	[Serializable]
	public enum batch_status
	{
		OK = 0,
		/// <summary>
		/// FAILED is defined relative to OK, so its value is 1.
		/// </summary>
		FAILED = (OK + 1)
	}
}
