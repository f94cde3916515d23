/*
 * Declares the serializable CORBA user exception that the status stub and dispatcher catch and
 * marshal, holding one string field, What, beside the base message and inner exception.
 * in_recovery_modeHelper moves What on and off the wire. Equality and hashing use What alone,
 * while ToString also shows the message and any inner exception.
 */
using System;
using System.Security.Permissions;
using System.Text;
namespace interfaces.statusservice {
	[Serializable()]
	public sealed class in_recovery_mode : CORBA.UserException {
		private string _What;
		public string What {get{return _What;} set{_What = value;}}
		/// <summary>
		/// Passes in_recovery_modeHelper's repository ID string to the base; the helper's Read
		/// builds instances through this constructor and then assigns What.
		/// </summary>
		public in_recovery_mode() : base(in_recovery_modeHelper.GetRepId()) {}
		public in_recovery_mode(string What) : this() {
			// YOU CAN EDIT THIS METHOD
			_What = What;
		}
		public in_recovery_mode(string _message, string What) : base(_message) {
			// YOU CAN EDIT THIS METHOD
			_What = What;
		}
		public in_recovery_mode(string _message, Exception _inner, string What) : base (_message, _inner) {
			// YOU CAN EDIT THIS METHOD
			_What = What; 
		}

		public override string ToString () {
			StringBuilder sb = new StringBuilder("exception interfaces.statusservice.in_recovery_mode {\n");
			sb.Append("  Message: ");
			sb.Append(this.Message);
			sb.Append("\n");
			sb.Append("  string What = ");
				sb.Append(What != null ? '\"' + What + '\"' : null);
			sb.Append("\n");
			if( InnerException != null) {
				sb.Append("  InnerException: ");
				sb.Append(InnerException.ToString());
				sb.Append("\n");
			}
			sb.Append("}");

			return sb.ToString ();
		}

		//
		// Object methods
		//
		public override Int32 GetHashCode () {
			// A null What hashes to 0, so instances that Equals treats as equal (by What alone)
			// always share a hash.
			return What == null ? 0 : What.GetHashCode ();
		}
		public override Boolean Equals (Object rhs) {
                        if (this == rhs) return true;
			if (rhs == null) return false;
                        if (rhs is interfaces.statusservice.in_recovery_mode) {
				interfaces.statusservice.in_recovery_mode value = (interfaces.statusservice.in_recovery_mode) rhs;
				Boolean eq;
				// Reference equality covers the case where both values are null; otherwise string
				// Equals compares the contents ordinally.
				eq = (What == value.What || (What != null && value.What != null && What.Equals (value.What)));
				return eq;
			} else return false;
		}
	}
}
