namespace no.fast.dsinterfaces.documentprocessing
{
	using System;

	///<summary>The class 'BatchFormatError' is the exception as defined the IDL.
	///This exception must be thrown/parsed by the business logic of the application.
	///</summary>
	public sealed class BatchFormatError : System.ApplicationException
	{
		public BatchFormatError(){}

		public BatchFormatError(string What)
		{
			this.What = What;
		}

		public string GetWhat()
		{
			return What;
		}

		public void SetWhat(string What)
		{
			this.What = What;
		}

		private string What;
	}
}
