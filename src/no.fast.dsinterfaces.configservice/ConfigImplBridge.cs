namespace no.fast.dsinterfaces.configservice
{
	using interfaces.configservice;
	using no.fast.messages.configservice;

	// Class only used internally
	class ConfigImplBridge : configPOA
	{
		/// <summary>
		/// This is the implementation every call is forwarded to. Results other than strings and
		/// ints are packed into byte arrays with Packer before returning.
		/// </summary>
		private IConfig impl;

 		public ConfigImplBridge( IConfig impl)
		{
			this.impl = impl;
		}

		///<summary>This method is a stub implementation of the exported method as defined by the 
		///IDL.
		///The arguments are
		///converted before and after the actual implementation of the method.
		///Any exception created by the implementation is converted and forwarded to the recipient.
		///</summary>
		public override byte[] GetContentDistributor () 
		{
			try 
			{
				// Only no.fast.middleware.SystemException is caught, and it is rethrown as is. A
				// ConfigException from impl is not converted in this method.
				return Packer.Instance.Pack(impl.GetContentDistributor());
			} 
			catch (no.fast.middleware.SystemException se)
			{
				throw se;
			}
		}

		///<summary>This method is a stub implementation of the exported method as defined by the 
		///IDL.
		///The arguments are
		///converted before and after the actual implementation of the method.
		///Any exception created by the implementation is converted and forwarded to the recipient.
		///</summary>
		public override byte[] GetClusterSearchDispatcher (
			string cluster_name)
		{
			try 
			{
				// This is assigned inside the inner try so that the ConfigException mapping covers
				// only the impl call and the packing.
				byte[] __return;
				try {
					__return = Packer.Instance.Pack(impl.GetClusterSearchDispatcher(cluster_name));
				} catch(ConfigException e) {
					// ConfigException becomes the IDL config_exception with the same text. That
					// text is null when the ConfigException was built without a message.
					throw new config_exception(e.GetMessage());
				}
				return __return;
			} 
			catch (no.fast.middleware.SystemException se)
			{
				throw se;
			}
		}

		///<summary>This method is a stub implementation of the exported method as defined by the 
		///IDL.
		///The arguments are
		///converted before and after the actual implementation of the method.
		///Any exception created by the implementation is converted and forwarded to the recipient.
		///</summary>
		public override byte[] GetCollectionList () 
		{
			try 
			{
				// This has the same handling as GetContentDistributor: the result is packed, and
				// ConfigException is not converted.
				return Packer.Instance.Pack(impl.GetCollectionList());
			} 
			catch (no.fast.middleware.SystemException se)
			{
				throw se;
			}
		}

		///<summary>This method is a stub implementation of the exported method as defined by the 
		///IDL.
		///The arguments are
		///converted before and after the actual implementation of the method.
		///Any exception created by the implementation is converted and forwarded to the recipient.
		///</summary>
		public override byte[] GetClusters () 
		{
			try 
			{
				return Packer.Instance.Pack(impl.GetClusters());
			} 
			catch (no.fast.middleware.SystemException se)
			{
				throw se;
			}
		}

		///<summary>This method is a stub implementation of the exported method as defined by the 
		///IDL.
		///The arguments are
		///converted before and after the actual implementation of the method.
		///Any exception created by the implementation is converted and forwarded to the recipient.
		///</summary>
		public override byte[] GetClusterCollections (
			string cluster_name)
		{
			try 
			{
				byte[] __return;
				try {
					// This uses the same mapping as GetClusterSearchDispatcher: a ConfigException
					// from this call becomes config_exception.
					__return = Packer.Instance.Pack(impl.GetClusterCollections(cluster_name));
				} catch(ConfigException e) {
					throw new config_exception(e.GetMessage());
				}
				return __return;
			} 
			catch (no.fast.middleware.SystemException se)
			{
				throw se;
			}
		}

		///<summary>This method is a stub implementation of the exported method as defined by the 
		///IDL.
		///The arguments are
		///converted before and after the actual implementation of the method.
		///Any exception created by the implementation is converted and forwarded to the recipient.
		///</summary>
		public override string GetCollectionCluster (
			string collection_name)
		{
			try 
			{
				// The cluster name is a plain IDL string and is returned without packing.
				return impl.GetCollectionCluster(collection_name);
			} 
			catch (no.fast.middleware.SystemException se)
			{
				throw se;
			}
		}

		///<summary>This method is a stub implementation of the exported method as defined by the 
		///IDL.
		///The arguments are
		///converted before and after the actual implementation of the method.
		///Any exception created by the implementation is converted and forwarded to the recipient.
		///</summary>
		public override int GetNumberOfColumns (
			string cluster_name)
		{
			try 
			{
				// The column count is returned as a plain int; cluster_name is not checked here.
				return impl.GetNumberOfColumns(cluster_name);
			} 
			catch (no.fast.middleware.SystemException se)
			{
				throw se;
			}
		}

		///<summary>This method is a stub implementation of the exported method as defined by the 
		///IDL.
		///The arguments are
		///converted before and after the actual implementation of the method.
		///Any exception created by the implementation is converted and forwarded to the recipient.
		///</summary>
		public override byte[] GetActiveModuleList (
			string module_type_name)
		{
			try 
			{
				return Packer.Instance.Pack(impl.GetActiveModuleList(module_type_name));
			} 
			catch (no.fast.middleware.SystemException se)
			{
				throw se;
			}
		}

		///<summary>This method is a stub implementation of the exported method as defined by the 
		///IDL.
		///The arguments are
		///converted before and after the actual implementation of the method.
		///Any exception created by the implementation is converted and forwarded to the recipient.
		///</summary>
		public override void CollectionDeleted (
			string collection_name)
		{
			try 
			{
				// Nothing is returned; only a middleware SystemException is caught and rethrown.
				impl.CollectionDeleted(collection_name);
			} 
			catch (no.fast.middleware.SystemException se)
			{
				throw se;
			}
		}

		///<summary>This method is a stub implementation of the exported method as defined by the 
		///IDL.
		///The arguments are
		///converted before and after the actual implementation of the method.
		///Any exception created by the implementation is converted and forwarded to the recipient.
		///</summary>
		public override int GetNumClusterColumnRows (
			string cluster_name, int column_num)
		{
			try 
			{
				System.Int32 __return;
				try {
					// column_num is passed through with no range check. A ConfigException from
					// impl is mapped as in GetClusterSearchDispatcher.
					__return = impl.GetNumClusterColumnRows(cluster_name, column_num);
				} catch(ConfigException e) {
					throw new config_exception(e.GetMessage());
				}
				return __return;
			} 
			catch (no.fast.middleware.SystemException se)
			{
				throw se;
			}
		}

		///<summary>This method is a stub implementation of the exported method as defined by the 
		///IDL.
		///The arguments are
		///converted before and after the actual implementation of the method.
		///Any exception created by the implementation is converted and forwarded to the recipient.
		///</summary>
		public override byte[] GetLogServer () 
		{
			try 
			{
				// This result is packed like the other non-primitive results, and ConfigException
				// is not converted.
				return Packer.Instance.Pack(impl.GetLogServer());
			} 
			catch (no.fast.middleware.SystemException se)
			{
				throw se;
			}
		}
	}
}
