namespace interfaces.documentprocessing
{
	using System;

	/// <summary>
	/// Abstract base class implementing the interface ContentCallback.
	/// </summary>
 	public abstract class content_callbackPOA: PortableServer.Servant, content_callbackOperations
	{
		///<summary>The list 'string[] __ids' contain Corba Repostory Identification (id) described
		///within the IDL.
		///</summary>
		private static string[] __ids={"IDL:interfaces/documentprocessing/content_callback:1.1"};

		///<summary>The hasharray 'Hashtable _methods' contains the method ids
		///for the methods exported in the interface IDL. This is for
		///internal operation in .NET
		///</summary>
		private static System.Collections.Hashtable _methods = new System.Collections.Hashtable();

		///<summary>The following section mainains the defined deseminator identifiers for
		///the exported methods in the interface IDL (i.e received_by_processing_engine, ...).
		///</summary>
		static content_callbackPOA() 
		{
			// Ids 0 to 3 must match the cases in the static Invoke_ below, or a call runs the
			// wrong callback.
			_methods["received_by_processing_engine"] = new int[] {0, 0};
			_methods["completed_by_processing_engine"] = new int[] {0, 1};
			_methods["received_by_indexing_engine"] = new int[] {0, 2};
			_methods["persisted_by_indexing_engine"] = new int[] {0, 3};
		}
		// skeleton operations

		///<summary>The following skeleton operations are the exported interface method
		///as defined within the IDL
		///</summary>
		
		public abstract void ReceivedByProcessingEngine (string batchid);

		public abstract void CompletedByProcessingEngine (string batchid, byte[] status);

		public abstract void ReceivedByIndexingEngine (string batchid);

		public abstract void PersistedByIndexingEngine (string batchid, byte[] status);


		/// <summary>Base server implementation returns server CORBA object
		/// </summary>
		/// <returns>CORBA object server</returns>
		public content_callback This_() { return content_callbackHelper.Narrow(base.ThisObject_()); }

		/// <summary>Get the interface_ids for the interface
		/// </summary>
		/// <param name='poa'>Portable Object Adapter or Object Request Broker (ORB) instance</param>
		/// <param name='objectId'> object ID</param>
		public override string[] GetAllInterfaces_(PortableServer.POA poa, byte[] objectId)
		{ return __ids; }

		/// <summary>Interface dispatch method</summary>
		/// <param name='opName'>Name of the method to be invoked</param>
		/// <param name='input'>Input data during method call</param>
		/// <param name='handler'>Portable Object Adapter ResponseHandler</param>
		/// <returns>Output data after remote execution</returns>
		public override CORBA.OutputStream Invoke_(string opName, CORBA.InputStream input, 
			PortableServer.ResponseHandler handler)
		{
			// An unknown operation name gives null from the Hashtable and ends in BAD_OPERATION.
			int[] methodInformation = (int[])_methods[opName];
			if(methodInformation == null)
				throw new CORBA.BAD_OPERATION();
			int scopeIndex;
			scopeIndex = methodInformation[0];
			switch(scopeIndex)
			{
				case 0: 
					return Invoke_(this, methodInformation[1], input, handler);
			}

			throw new CORBA.BAD_OPERATION();
		}

		/// <summary>Delegates remote method calls to the local Operations class</summary>
		/// <param name='_self'> instance of subclassed Operations</param>
		/// <param name='_method_id'>actual server method ID</param>
		/// <param name='input'> method call input</param>
		/// <param name='_handler'>Portable Object Adapter ResponseHandler</param>
		public static CORBA.OutputStream Invoke_(content_callbackOperations _self, 
			int _method_id, CORBA.InputStream input, PortableServer.ResponseHandler _handler)
		{
			// No case below calls CreateReply, so every successful path returns null and no reply
			// data is produced.
			CORBA.OutputStream __result = null;
			switch (_method_id)
			{
				case 0:
				{
					// None of these cases catch exceptions, so a failure in the servant leaves
					// this method.
					System.String param_string_0 = input.ReadString();
					_self.ReceivedByProcessingEngine(param_string_0);
					return __result;
				}

				case 1:
				{
					System.String param_string_1 = input.ReadString();
					// The batch id is read before the status update, matching the parameter order
					// of CompletedByProcessingEngine. Reading them in another order would misparse
					// the request.
					byte[] param_status_update_2=torrero.documentmessagesNS.status_updateHelper.Read(input);
					_self.CompletedByProcessingEngine(param_string_1, param_status_update_2);
					return __result;
				}

				case 2:
				{
					System.String param_string_3 = input.ReadString();
					_self.ReceivedByIndexingEngine(param_string_3);
					return __result;
				}

				case 3:
				{
					System.String param_string_4 = input.ReadString();
					byte[] param_status_update_5=torrero.documentmessagesNS.status_updateHelper.Read(input);
					_self.PersistedByIndexingEngine(param_string_4, param_status_update_5);
					return __result;
				}

				default:
					throw new CORBA.BAD_OPERATION();
			}
		}
	}
}
