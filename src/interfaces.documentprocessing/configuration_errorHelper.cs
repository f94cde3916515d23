/*
 * Moves configuration_error through CORBA streams and Any values, and caches its exception type
 * code. The static Write emits the repository id string and then What. The static Read checks that
 * id before it reads What back. The Streamable instance members wrap those static methods around
 * the Value field, and Insert and Extract rely on them to place an exception in an Any or take it
 * out.
 */
using System;
using System.Collections;

namespace interfaces.documentprocessing {
    public sealed class configuration_errorHelper : CORBA.Streamable {
        #region fields
        public configuration_error Value;
        #endregion
        #region constructors
        public configuration_errorHelper () 
        {
        }
        public configuration_errorHelper (configuration_error value) 
        {
            Value = value;
        }
        #endregion
        #region instance methods
        public void Read_ (CORBA.InputStream input) {
            Value = Read(input);
        }
        public void Write_ (CORBA.OutputStream output) {
            Write(output,Value);
        }
        public CORBA.TypeCode GetTypeCode_ () {
            return GetTypeCode();
        }
        #endregion
        #region class methods
        public static configuration_error Read (CORBA.InputStream input) {
            // Reading the id advances the stream whether or not it matches, and a mismatch raises
            // MARSHAL before What is read.
            if (!input.ReadString().Equals(GetRepId()))
                throw new CORBA.MARSHAL("Mismatched repository id");
            configuration_error result = new configuration_error();
            result.What = input.ReadString();
            return result;
        }
        public static void Write (CORBA.OutputStream output, configuration_error value) {
            // Writing the id first is what lets Read check it before What. Passing a null value
            // fails at value.What.
            output.WriteString(GetRepId());
            output.WriteString( value.What);
        }
        public static void Insert (CORBA.Any any, configuration_error value) {
            any.InsertStreamable(new configuration_errorHelper(value));
        }
        /// <summary>
        /// An empty helper is passed to the Any and its Value is returned; if nothing fills it, the
        /// result is null.
        /// </summary>
        public static configuration_error Extract (CORBA.Any any) {
            configuration_errorHelper tmpStreamable = new configuration_errorHelper();
            any.ExtractStreamable(tmpStreamable);
            return tmpStreamable.Value;
        }
        #region TypeCode
        private static CORBA.TypeCode _type = null;
        /// <summary>
        /// Built on first call and cached in the static _type. The second null test inside the lock
        /// keeps a thread that was waiting from creating another type code. Every helper shown here
        /// locks on typeof(CORBA.TypeCode), so their first builds are serialized against one
        /// another.
        /// </summary>
        public static CORBA.TypeCode GetTypeCode () {
            if (_type == null) {
                lock (typeof(CORBA.TypeCode)) {
                    if (_type == null) {
                        CORBA.StructMember[] _members = new CORBA.StructMember[1];
                        // One member, what, typed as a string, matching the single field on the
                        // wire.
                        _members[0] = new CORBA.StructMember(
                        "what",
                        CORBA.ORB.Init().GetPrimitiveTc(CORBA.TCKind.tk_string),
                        null);
                        _type = CORBA.ORB.Init().CreateExceptionTc(
                        	GetRepId(),
                        	"configuration_error",
                        	_members);
                    }
                }
            }
            return _type;
        }
        #endregion
        #region RepositoryId
        public static string GetRepId () {
    	    return "IDL:interfaces/documentprocessing/configuration_error:1.0";
    	}
        #endregion
        #endregion
    }
}
