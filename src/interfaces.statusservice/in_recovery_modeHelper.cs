/*
 * Marshals in_recovery_mode exceptions: Write emits the repository ID and then What as strings,
 * and Read checks the same ID before rebuilding the exception from the next string. An instance
 * also serves as a CORBA.Streamable holder for Value, which Insert and Extract route through a
 * CORBA.Any. GetTypeCode lazily builds the exception's one-member type code.
 */
using System;
namespace interfaces.statusservice {
	public sealed class in_recovery_modeHelper : CORBA.Streamable {
		public in_recovery_mode Value;
		private static CORBA.TypeCode _type = null;

		public in_recovery_modeHelper() {}
		public in_recovery_modeHelper(in_recovery_mode value){  
			Value = value;
		}

		//
		// Streamable implementation
		//
		public void Read_ (CORBA.InputStream input) {
			Value = in_recovery_modeHelper.Read(input);
		}
		public void Write_ (CORBA.OutputStream output){
			in_recovery_modeHelper.Write(output, Value);
		}
		public CORBA.TypeCode GetTypeCode_ () { 
			return in_recovery_modeHelper.GetTypeCode();
		}
		//
		// Read and Write methods
		//

		public static in_recovery_mode Read (CORBA.InputStream input) {
			// The repository ID must come first in the stream, which is how Write and the status
			// dispatcher's exception reply lay it out; any other string raises MARSHAL before What
			// is read.
			if (!input.ReadString ().Equals (GetRepId ())) throw new CORBA.MARSHAL ("Mismatched repository id");
			in_recovery_mode value = new in_recovery_mode ();
			value.What = input.ReadString();;
			return value;
		}
		public static void Write (CORBA.OutputStream output, in_recovery_mode value) {
			output.WriteString (GetRepId ());
			output.WriteString(value.What);;
		}

		//
		// Insert and Extract methods
		//
		public static void Insert (CORBA.Any any, in_recovery_mode value) {
			any.InsertStreamable (new in_recovery_modeHelper (value));
		}
		public static in_recovery_mode Extract (CORBA.Any any) {
			in_recovery_modeHelper helper = new in_recovery_modeHelper ();
			any.ExtractStreamable (helper);
			return helper.Value;
		}
		//
		// Type info
		//
		public static CORBA.TypeCode GetTypeCode () {
			if (_type == null) {
                                // This is double-checked locking. The lock on
                                // typeof(CORBA.TypeCode) is the same one statusHelper and
                                // updateHelper take, so their first type-code builds are
                                // serialized against each other.
                                lock (typeof(CORBA.TypeCode)) {
					if (_type == null) {
						CORBA.StructMember[] _members = new CORBA.StructMember[1];
						_members[0] = new CORBA.StructMember ("what", CORBA.ORB.Init ().GetPrimitiveTc (CORBA.TCKind.tk_string), null);
						_type = CORBA.ORB.Init ().CreateExceptionTc (GetRepId (), "in_recovery_mode", _members);
					}
				}
			}
			return _type;
		}

		//
		// Helper Repository ID
		//
		public static string GetRepId () {
			return "IDL:interfaces/statusservice/in_recovery_mode:1.0";
		}


	}
}
