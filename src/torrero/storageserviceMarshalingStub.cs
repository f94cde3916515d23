using System;
using CORBA;
using interfaces.storageservice;
using torrero.storageserviceNS;


namespace torrero {
	/// <summary>
	/// CLASS summary imported from OMG IDL : Represents the CORBA IDL interface 'storageservice'.
	/// </summary>
	public class storageserviceMarshalingStub : ObjectMarshalingStub, storageservice, CORBA.Object, storageserviceOperations
	{
		/// <summary>
		/// Hides the base list; this ID must stay equal to storageserviceHelper.GetRepId.
		/// </summary>
		private new static String[] _ob_ids_ = new String[] 
		{
			"IDL:torrero/storageservice:1.0",

		};

		public override String[] GetRepIds_() {
			return _ob_ids_;
		}

		public static new Type OperationsClass_ = typeof(storageserviceOperations);
	}
} // namespace torrero
