/*
 * Server-side skeleton for the configuration interface, whose subclasses implement the five
 * abstract operations. The ORB calls Invoke_ with an operation name, and the static table maps
 * that name to a case index. The static Invoke_ then reads the arguments, calls the servant and
 * creates an empty reply.
 */
using System;
using System.Collections;
using CORBA;
using PortableServer;
using interfaces.statusservice;

namespace interfaces.statusservice {

	/// <summary>
	/// CLASS summary imported from OMG IDL : Represents the CORBA IDL interface 'configuration'.
	/// Interface configuration.
	/// </summary>
	abstract public class configurationPOA : Servant, configurationOperations {
		public abstract void SetConfiguration(int sscount, int ftlevel);
		public abstract void StatusChange(int id, bool up);
		public abstract void Shutdown();
		public abstract void SetIndexEngineConfig(int index_column_count);
		public abstract void IndexEngineStatusChange(int rts_column, bool up);

		public configuration This_() {
			// Narrows the object reference the ORB assigns to this servant into a typed
			// configuration reference.
			return configurationHelper.Narrow(ThisObject_());
		}

		private static String[] _ob_ids_ = new String[] 
		{
			"IDL:interfaces/statusservice/configuration:1.1",

		};

		public override String[] GetAllInterfaces_(POA poa, byte[] objectId) {
			return _ob_ids_;
		}

		/// <summary>
		/// Maps each IDL operation name to {group, case}. The group is always 0 here, and the case
		/// selects the branch in the static Invoke_; for example, "shutdown" maps to {0, 2}.
		/// </summary>
		private static Hashtable _methods = new Hashtable();
		static configurationPOA() {
			_methods.Add("set_configuration", new int[] { 0, 0 });
			_methods.Add("status_change", new int[] { 0, 1 });
			_methods.Add("shutdown", new int[] { 0, 2 });
			_methods.Add("set_index_engine_config", new int[] { 0, 3 });
			_methods.Add("index_engine_status_change", new int[] { 0, 4 });
		}

		protected configurationPOA() {
		}

		public override OutputStream Invoke_(String opName, InputStream input, ResponseHandler handler)
		{
			int[] methodInfo = (int[])_methods[opName];

			// An operation name that is not in the table is rejected with BAD_OPERATION.
			if (methodInfo == null) {
				throw new CORBA.BAD_OPERATION();
			}

			switch(methodInfo[0]) {
				case 0:
					return Invoke_(this, methodInfo[1], input, handler);
			}
			throw new CORBA.BAD_OPERATION();
		}

		/// <summary>
		/// Static, so any configurationOperations implementation can be dispatched to. Arguments
		/// are read in the order the stub writes them. The reply is created only after the servant
		/// returns, so an exception from the servant propagates before any reply is built here.
		/// </summary>
		public static OutputStream Invoke_(configurationOperations _self, int _method_id, InputStream input, ResponseHandler _handler)
		{
			OutputStream _output = null;
			switch(_method_id) {
				case 0: { // set_configuration
					int sscount = (int)input.ReadLong();
					int ftlevel = (int)input.ReadLong();
 
					_self.SetConfiguration(sscount, ftlevel);
					_output = _handler.CreateReply();
					return _output;
				}
				case 1: { // status_change
					// status_change reads a long id and then a boolean up.
					int id = (int)input.ReadLong();
					bool up = (bool)input.ReadBoolean();
 
					_self.StatusChange(id, up);
					_output = _handler.CreateReply();
					return _output;
				}
				case 2: { // shutdown
 
					_self.Shutdown();
					_output = _handler.CreateReply();
					return _output;
				}
				case 3: { // set_index_engine_config
					int index_column_count = (int)input.ReadLong();
 
					_self.SetIndexEngineConfig(index_column_count);
					_output = _handler.CreateReply();
					return _output;
				}
				case 4: { // index_engine_status_change
					int rts_column = (int)input.ReadLong();
					bool up = (bool)input.ReadBoolean();
 
					_self.IndexEngineStatusChange(rts_column, up);
					_output = _handler.CreateReply();
					return _output;
				}
				// Reached for a case index with no branch.
				default:
					throw new BAD_OPERATION();
			}
		}
	}
} // namespace interfaces.statusservice
