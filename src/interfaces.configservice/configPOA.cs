namespace interfaces.configservice
{
	using System;

	/// <summary>
	/// Abstract base class implementing the interface Config.
	/// </summary>
 	public abstract class configPOA: PortableServer.Servant, configOperations
	{
		///<summary>The list 'string[] __ids' contain Corba Repostory Identification (id) described
		///within the IDL.
		///</summary>
		private static string[] __ids={"IDL:interfaces/configservice/config:1.1"};

		///<summary>The hasharray 'Hashtable _methods' contains the method ids
		///for the methods exported in the interface IDL. This is for
		///internal operation in .NET
		///</summary>
		private static System.Collections.Hashtable _methods = new System.Collections.Hashtable();

		///<summary>The following section mainains the defined deseminator identifiers for
		///the exported methods in the interface IDL (i.e get_content_distributor, ...).
		///</summary>
		static configPOA() 
		{
			// Each entry maps an IDL operation name to {scope, method id}. The second number must
			// equal the matching case in the static Invoke_ switch. For example, "get_log_server"
			// maps to 10 and case 10 calls GetLogServer. Renumbering only one side sends calls to
			// the wrong method.
			_methods["get_content_distributor"] = new int[] {0, 0};
			_methods["get_cluster_search_dispatcher"] = new int[] {0, 1};
			_methods["get_collection_list"] = new int[] {0, 2};
			_methods["get_clusters"] = new int[] {0, 3};
			_methods["get_cluster_collections"] = new int[] {0, 4};
			_methods["get_collection_cluster"] = new int[] {0, 5};
			_methods["get_number_of_columns"] = new int[] {0, 6};
			_methods["get_active_module_list"] = new int[] {0, 7};
			_methods["collection_deleted"] = new int[] {0, 8};
			_methods["get_num_cluster_column_rows"] = new int[] {0, 9};
			_methods["get_log_server"] = new int[] {0, 10};
		}
		// skeleton operations

		///<summary>The following skeleton operations are the exported interface method
		///as defined within the IDL
		///</summary>
		
		public abstract void CollectionDeleted (string collection_name);

		public abstract int GetNumClusterColumnRows (
			string cluster_name, 
			int column_num);

		public abstract byte[] GetActiveModuleList (
			string module_type_name);

		public abstract byte[] GetClusterSearchDispatcher (
			string cluster_name);

		public abstract byte[] GetClusters ();

		public abstract string GetCollectionCluster (
			string collection_name);

		public abstract byte[] GetClusterCollections (
			string cluster_name);

		public abstract byte[] GetCollectionList ();

		public abstract byte[] GetContentDistributor ();

		public abstract int GetNumberOfColumns (
			string cluster_name);

		public abstract byte[] GetLogServer ();


		/// <summary>Base server implementation returns server CORBA object
		/// </summary>
		/// <returns>CORBA object server</returns>
		public config This_() { return configHelper.Narrow(base.ThisObject_()); }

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
			// The Hashtable returns null for an operation name it does not hold, so an unlisted
			// name ends in BAD_OPERATION rather than a cast or index error.
			int[] methodInformation = (int[])_methods[opName];
			if(methodInformation == null)
				throw new CORBA.BAD_OPERATION();
			int scopeIndex;
			scopeIndex = methodInformation[0];
			// Every entry above uses scope 0, so only that case dispatches. Any other scope falls
			// through to the BAD_OPERATION below.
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
		public static CORBA.OutputStream Invoke_(configOperations _self, 
			int _method_id, CORBA.InputStream input, PortableServer.ResponseHandler _handler)
		{
			// Every case below either returns a reply it created or throws.
			CORBA.OutputStream __result = null;
			switch (_method_id)
			{
				case 0:
				{
					byte[] recv_byte_0 = _self.GetContentDistributor();
					__result = _handler.CreateReply();
					torrero.configserviceNS.hostHelper.Write(__result,recv_byte_0);
					return __result;
				}

				case 1:
				{
					// Only this case, case 4 and case 9 turn a config_exception into an exception
					// reply. In the other cases an exception from the servant leaves this method.
					try
					{
						System.String param_string_1 = input.ReadString();
						byte[] result_byte_2 = _self.GetClusterSearchDispatcher(param_string_1);
						__result = _handler.CreateReply();
						torrero.configserviceNS.hostHelper.Write(__result,result_byte_2);
					}
					catch (config_exception exception)
					{
						// CreateReply runs only after the servant call returns, so a
						// config_exception never follows a started normal reply. The exception
						// body goes into a fresh exception reply.
						__result = _handler.CreateExceptionReply();
						config_exceptionHelper.Write(__result,exception);
					}
					return __result;
				}

				case 2:
				{
					byte[] recv_byte_3 = _self.GetCollectionList();
					__result = _handler.CreateReply();
					torrero.configserviceNS.string_sequenceHelper.Write(__result,recv_byte_3);
					return __result;
				}

				case 3:
				{
					byte[] recv_byte_4 = _self.GetClusters();
					__result = _handler.CreateReply();
					torrero.configserviceNS.string_sequenceHelper.Write(__result,recv_byte_4);
					return __result;
				}

				case 4:
				{
					try
					{
						System.String param_string_5 = input.ReadString();
						byte[] result_byte_6 = _self.GetClusterCollections(param_string_5);
						__result = _handler.CreateReply();
						torrero.configserviceNS.string_sequenceHelper.Write(__result,result_byte_6);
					}
					catch (config_exception exception)
					{
						__result = _handler.CreateExceptionReply();
						config_exceptionHelper.Write(__result,exception);
					}
					return __result;
				}

				case 5:
				{
					System.String param_string_7 = input.ReadString();
					string recv_string_8 = _self.GetCollectionCluster(param_string_7);
					__result = _handler.CreateReply();
					__result.WriteString(recv_string_8);
					return __result;
				}

				case 6:
				{
					System.String param_string_9 = input.ReadString();
					int recv_long_10 = _self.GetNumberOfColumns(param_string_9);
					__result = _handler.CreateReply();
					__result.WriteLong(recv_long_10);
					return __result;
				}

				case 7:
				{
					System.String param_string_11 = input.ReadString();
					byte[] recv_byte_12 = _self.GetActiveModuleList(param_string_11);
					__result = _handler.CreateReply();
					torrero.configserviceNS.host_sequenceHelper.Write(__result, recv_byte_12);
					return __result;
				}

				case 8:
				{
					System.String param_string_13 = input.ReadString();
					// The operation returns nothing, but a reply is still created so the caller
					// gets an empty normal reply.
					_self.CollectionDeleted(param_string_13);
					__result = _handler.CreateReply();
					return __result;
				}

				case 9:
				{
					try
					{
						// The arguments are read in IDL order, string before long. Swapping the
						// two reads would misparse the request.
						System.String param_string_14 = input.ReadString();
						System.Int32 param_long_15 = input.ReadLong();
						int recv_long_16 = _self.GetNumClusterColumnRows(param_string_14, param_long_15);
						__result = _handler.CreateReply();
						__result.WriteLong(recv_long_16);
					}
					catch (config_exception exception)
					{
						__result = _handler.CreateExceptionReply();
						config_exceptionHelper.Write(__result,exception);
					}
					return __result;
				}

				case 10:
				{
					byte[] recv_byte_17 = _self.GetLogServer();
					__result = _handler.CreateReply();
					torrero.configserviceNS.hostHelper.Write(__result,recv_byte_17);
					return __result;
				}

				// Reached for any id without a case here, including one passed straight to this
				// public static method or added to _methods without a matching case.
				default:
					throw new CORBA.BAD_OPERATION();
			}
		}
	}
}
