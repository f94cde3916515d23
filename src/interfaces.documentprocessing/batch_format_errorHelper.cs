/*
 * Marshals batch_format_error to and from CORBA streams and Any values, and builds its type code
 * once. The static Read and Write set the wire format: the repository id string first, then What.
 * Read refuses any other id. The instance members Read_, Write_ and GetTypeCode_ satisfy
 * CORBA.Streamable by running those static methods over the Value field, which is how Insert and
 * Extract move an exception through an Any.
 */
using System;
using System.Collections;

namespace interfaces.documentprocessing {
    public sealed class batch_format_errorHelper : CORBA.Streamable {
        #region fields
        public batch_format_error Value;
        #endregion
        #region constructors
        public batch_format_errorHelper () 
        {
        }
        public batch_format_errorHelper (batch_format_error value) 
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
        public static batch_format_error Read (CORBA.InputStream input) {
            // The id string is consumed before it is compared, so on a mismatch the stream has
            // already moved past it and MARSHAL is thrown before What is read.
            if (!input.ReadString().Equals(GetRepId()))
                throw new CORBA.MARSHAL("Mismatched repository id");
            batch_format_error result = new batch_format_error();
            result.What = input.ReadString();
            return result;
        }
        public static void Write (CORBA.OutputStream output, batch_format_error value) {
            // The id must be written before What because Read checks it first. A null value fails
            // when value.What is read.
            output.WriteString(GetRepId());
            output.WriteString( value.What);
        }
        public static void Insert (CORBA.Any any, batch_format_error value) {
            any.InsertStreamable(new batch_format_errorHelper(value));
        }
        /// <summary>
        /// Hands an empty helper to the Any and returns its Value afterwards; Value stays null
        /// unless something assigns it.
        /// </summary>
        public static batch_format_error Extract (CORBA.Any any) {
            batch_format_errorHelper tmpStreamable = new batch_format_errorHelper();
            any.ExtractStreamable(tmpStreamable);
            return tmpStreamable.Value;
        }
        #region TypeCode
        private static CORBA.TypeCode _type = null;
        /// <summary>
        /// Double-checked lazy build: the outer test skips the lock once the code is cached, and
        /// the inner test stops a thread that waited on the lock from building it a second time.
        /// The lock object is typeof(CORBA.TypeCode), the same one every helper shown here locks
        /// on, so their first builds run one after another.
        /// </summary>
        public static CORBA.TypeCode GetTypeCode () {
            if (_type == null) {
                lock (typeof(CORBA.TypeCode)) {
                    if (_type == null) {
                        CORBA.StructMember[] _members = new CORBA.StructMember[1];
                        // The single member, what, of string type, matches the one field that Read
                        // and Write carry.
                        _members[0] = new CORBA.StructMember(
                        "what",
                        CORBA.ORB.Init().GetPrimitiveTc(CORBA.TCKind.tk_string),
                        null);
                        _type = CORBA.ORB.Init().CreateExceptionTc(
                        	GetRepId(),
                        	"batch_format_error",
                        	_members);
                    }
                }
            }
            return _type;
        }
        #endregion
        #region RepositoryId
        public static string GetRepId () {
    	    return "IDL:interfaces/documentprocessing/batch_format_error:1.0";
    	}
        #endregion
        #endregion
    }
}
