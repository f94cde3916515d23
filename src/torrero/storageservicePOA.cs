/*
 * Server-side skeleton for storageservice, which declares no operations here. The method table
 * stays empty, so Invoke_ rejects every incoming operation name with BAD_OPERATION.
 */
using System;
using System.Collections;
using CORBA;
using PortableServer;
using interfaces.storageservice;
using torrero.storageserviceNS;

namespace torrero {

	/// <summary>
	/// CLASS summary imported from OMG IDL : Represents the CORBA IDL interface 'storageservice'.
	/// </summary>
	abstract public class storageservicePOA : Servant, storageserviceOperations {
		public storageservice This_() {
			return storageserviceHelper.Narrow(ThisObject_());
		}

		private static String[] _ob_ids_ = new String[] 
		{
			"IDL:torrero/storageservice:1.0",

		};

		public override String[] GetAllInterfaces_(POA poa, byte[] objectId) {
			return _ob_ids_;
		}

		/// <summary>
		/// Filled by the static constructor, which adds no entries.
		/// </summary>
		private static Hashtable _methods = new Hashtable();
		static storageservicePOA() {
		}

		protected storageservicePOA() {
		}

		public override OutputStream Invoke_(String opName, InputStream input, ResponseHandler handler)
		{
			int[] methodInfo = (int[])_methods[opName];

			if (methodInfo == null) {
				throw new CORBA.BAD_OPERATION();
			}

			switch(methodInfo[0]) {
				case 0:
					return Invoke_(this, methodInfo[1], input, handler);
			}
			throw new CORBA.BAD_OPERATION();
		}

		public static OutputStream Invoke_(storageserviceOperations _self, int _method_id, InputStream input, ResponseHandler _handler)
		{
			OutputStream _output = null;
			// With no operations to dispatch, this returns null without reading the input.
			return _output;
		}
	}
} // namespace torrero
