namespace no.fast.dsinterfaces.configservice
{
	using interfaces.configservice;
	using no.fast.messages.configservice;

	// Class only used internaly
	class ConfigImplBridge : configPOA
	{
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
				byte[] __return = Packer.Instance.Pack(impl.GetContentDistributor());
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
		public override byte[] GetClusterSearchDispatcher (
			string cluster_name)
		{
			try 
			{
				byte[] __return;
				try {
					__return = Packer.Instance.Pack(impl.GetClusterSearchDispatcher((System.String)cluster_name));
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
		public override byte[] GetCollectionList () 
		{
			try 
			{
				byte[] __return = Packer.Instance.Pack(impl.GetCollectionList());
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
		public override byte[] GetClusters () 
		{
			try 
			{
				byte[] __return = Packer.Instance.Pack(impl.GetClusters());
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
		public override byte[] GetClusterCollections (
			string cluster_name)
		{
			try 
			{
				byte[] __return;
				try {
					__return = Packer.Instance.Pack(impl.GetClusterCollections((System.String)cluster_name));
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
				System.String __return = impl.GetCollectionCluster((System.String)collection_name);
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
		public override int GetNumberOfColumns (
			string cluster_name)
		{
			try 
			{
				System.Int32 __return = impl.GetNumberOfColumns((System.String)cluster_name);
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
		public override byte[] GetActiveModuleList (
			string module_type_name)
		{
			try 
			{
				byte[] __return = Packer.Instance.Pack(impl.GetActiveModuleList((System.String)module_type_name));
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
		public override void CollectionDeleted (
			string collection_name)
		{
			try 
			{
				impl.CollectionDeleted((System.String)collection_name);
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
					__return = impl.GetNumClusterColumnRows((System.String)cluster_name, (System.Int32)column_num);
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
				byte[] __return = Packer.Instance.Pack(impl.GetLogServer());
				return __return;
			} 
			catch (no.fast.middleware.SystemException se)
			{
				throw se;
			}
		}
	}
}
