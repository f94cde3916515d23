/*
 * Serializes currently_known_batch_id for CORBA streams and Any values and supplies its type code.
 * The static Write puts the repository id string on the stream and then What. The static Read
 * reverses that order and fails with MARSHAL if the id differs. Read_, Write_ and GetTypeCode_ let
 * a helper instance act as a CORBA.Streamable over its Value field, which is how Insert and
 * Extract move the exception through an Any.
 */
using System;
using System.Collections;

namespace interfaces.documentprocessing {
    public sealed class currently_known_batch_idHelper : CORBA.Streamable {
        #region fields
        public currently_known_batch_id Value;
        #endregion
        #region constructors
        public currently_known_batch_idHelper () 
        {
        }
        public currently_known_batch_idHelper (currently_known_batch_id value) 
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
        public static currently_known_batch_id Read (CORBA.InputStream input) {
            // The id is consumed before it is compared, so after a mismatch the stream sits just
            // past it and What is never read.
            if (!input.ReadString().Equals(GetRepId()))
                throw new CORBA.MARSHAL("Mismatched repository id");
            currently_known_batch_id result = new currently_known_batch_id();
            result.What = input.ReadString();
            return result;
        }
        public static void Write (CORBA.OutputStream output, currently_known_batch_id value) {
            // Order matters: Read expects the id before What. A null value throws at value.What.
            output.WriteString(GetRepId());
            output.WriteString( value.What);
        }
        public static void Insert (CORBA.Any any, currently_known_batch_id value) {
            any.InsertStreamable(new currently_known_batch_idHelper(value));
        }
        /// <summary>
        /// Returns whatever Value holds after the Any has been given the empty helper; Value is
        /// null if nothing assigns it.
        /// </summary>
        public static currently_known_batch_id Extract (CORBA.Any any) {
            currently_known_batch_idHelper tmpStreamable = new currently_known_batch_idHelper();
            any.ExtractStreamable(tmpStreamable);
            return tmpStreamable.Value;
        }
        #region TypeCode
        private static CORBA.TypeCode _type = null;
        /// <summary>
        /// Lazily creates the exception type code once, using double-checked locking: the outer
        /// check skips the lock on later calls, and the inner one stops a second build by a thread
        /// that was waiting. The lock object, typeof(CORBA.TypeCode), is shared with every other
        /// helper shown here.
        /// </summary>
        public static CORBA.TypeCode GetTypeCode () {
            if (_type == null) {
                lock (typeof(CORBA.TypeCode)) {
                    if (_type == null) {
                        CORBA.StructMember[] _members = new CORBA.StructMember[1];
                        // A lone string member, what, describing the one field that Read and Write
                        // carry.
                        _members[0] = new CORBA.StructMember(
                        "what",
                        CORBA.ORB.Init().GetPrimitiveTc(CORBA.TCKind.tk_string),
                        null);
                        _type = CORBA.ORB.Init().CreateExceptionTc(
                        	GetRepId(),
                        	"currently_known_batch_id",
                        	_members);
                    }
                }
            }
            return _type;
        }
        #endregion
        #region RepositoryId
        public static string GetRepId () {
    	    return "IDL:interfaces/documentprocessing/currently_known_batch_id:1.0";
    	}
        #endregion
        #endregion
    }
}
