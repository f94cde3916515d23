/*
 * Declares the operations of the config_callback interface and the config_exception user
 * exception, together with its stream helper. config_exceptionHelper writes the exception as its
 * repository id followed by a single string field, Message. Read expects that same order and
 * rejects any other id. Equality and hash code depend only on Message.
 */
using System;
using System.Text;
using torrero.configserviceNS;
using torrero.configserviceNS;
using torrero;
using interfaces.configservice;

namespace interfaces.configservice {
    /// <summary>
    ///_____________________________________________
    //   C# INTERFACE 
    //      config_callback
    //
    //   Source File Name:  TorreroConfigService.idl
    //
    //   Configservice
    //   Cheetah system specific interface to retrieve initial configuration information
    //   from a server and to handle server configuration and configuration changes.
    //   A callback interface providing the configuration notification interface.
    //
    //   COMPATIBILITY: Interface changed on Release 1.1
    // _____________________________________________
    ///</summary>
	public interface config_callback : CORBA.Object, config_callbackOperations {
	}

	/// <summary>
	/// Both operations return nothing. The marshaling stub sends them as collection_changed and
	/// clusters_changed.
	/// </summary>
	public interface config_callbackOperations {
		void CollectionChanged(string collectionname);
		void ClustersChanged();
	}
	[Serializable]
	public sealed class config_exception : CORBA.UserException {
		private string _Message;
		public string Message {
			get { return _Message; }
			set { _Message = value; }
		}

		/// <summary>
		/// The base message becomes the repository id. The parameterless constructor is also what
		/// config_exceptionHelper.Read builds before filling in Message.
		/// </summary>
		public config_exception() : base(config_exceptionHelper.GetRepId()) { }

		public config_exception(string Message) : this() {
			_Message = Message;
		}

		/// <summary>
		/// _message goes to the base exception, and Message is the IDL field. The two can differ.
		/// </summary>
		public config_exception(string _message, string Message) : base(_message) {
			_Message = Message;
		}
		public config_exception(string _message, Exception _inner, string Message) : base(_message, _inner) {
			_Message = Message;
		}

		public override string ToString() {
			StringBuilder __builder = new StringBuilder("exception interfaces.configservice.config_exception {\n");
			__builder.Append("  Message: ");
			__builder.Append(Message);
			__builder.Append("\n");
			__builder.Append("  string Message = ");
			// A null Message is printed without quotes, as nothing.
			__builder.Append(Message != null ? '\"' + Message + '\"' : null);
			__builder.Append("\n");
			if(InnerException != null) {
				__builder.Append("  InnerException: ");
				__builder.Append(InnerException.ToString());
				__builder.Append("\n");
			}
			__builder.Append("}");
			return __builder.ToString();
		}
		/// <summary>
		/// Hashes to 0 when Message is null, which keeps it in step with Equals, where two null
		/// messages compare equal.
		/// </summary>
		public override int GetHashCode() { return Message == null ? 0 : Message.GetHashCode(); }
		public override bool Equals(object rhs) {
			if(this == rhs) return true;
			if(rhs == null) return false;
			if(rhs is config_exception) {
				config_exception other = (config_exception)rhs;
				bool cmp;
				// True when both are the same reference, including both null, or when both are
				// non-null and equal as strings. Example: "a" and "a" are equal, while null and
				// "a" are not.
				cmp = Message == other.Message || ((Message != null) && (other.Message != null) && Message.Equals(other.Message));
				return cmp;
			} else {
				return false;
			}
		}
	}

	public sealed class config_exceptionHelper : CORBA.Streamable {
		public config_exception Value;
		private static CORBA.TypeCode _type;
		public config_exceptionHelper() { }

		public config_exceptionHelper(config_exception value) { Value = value; }
		public void Read_(CORBA.InputStream input) { Value = Read(input); }

		public void Write_(CORBA.OutputStream output) { Write(output, Value); }

		public CORBA.TypeCode GetTypeCode_() { return GetTypeCode(); }

		/// <summary>
		/// The leading string must be exactly this helper's repository id. Any other id raises
		/// MARSHAL before the message is read.
		/// </summary>
		public static config_exception Read(CORBA.InputStream input) { if(!input.ReadString().Equals(GetRepId())) throw new CORBA.MARSHAL("Mismatched repository id");
			config_exception _value = new config_exception();
			_value.Message = input.ReadString();
			return _value;
		}

		/// <summary>
		/// The order must mirror Read: repository id first, then Message.
		/// </summary>
		public static void Write(CORBA.OutputStream output, config_exception value) { output.WriteString(GetRepId());
			output.WriteString(value.Message);
		}

		/// <summary>
		/// The Any holds the exception through a helper wrapper, and Extract gets it back through
		/// one.
		/// </summary>
		public static void Insert(CORBA.Any any, config_exception value) { any.InsertStreamable(new config_exceptionHelper(value)); }

		public static config_exception Extract(CORBA.Any any) {
			config_exceptionHelper helper = new config_exceptionHelper();
			any.ExtractStreamable((CORBA.Streamable)helper);
			return helper.Value;
		}

		public static CORBA.TypeCode GetTypeCode() {
			if(_type == null) {
				lock(typeof(CORBA.TypeCode)) {
					if(_type == null) {
						CORBA.StructMember[] members = new CORBA.StructMember[1];
						// A single string member named message describes the exception in its
						// TypeCode.
						members[0] = new CORBA.StructMember("message", CORBA.ORB.Init().GetPrimitiveTc(CORBA.TCKind.tk_string), null);
						_type = CORBA.ORB.Init().CreateExceptionTc(GetRepId(), "config_exception", members);
					}
				}
			}
			return _type;
		}

		public static string GetRepId() { return "IDL:interfaces/configservice/config_exception:1.0"; }
	}
}
