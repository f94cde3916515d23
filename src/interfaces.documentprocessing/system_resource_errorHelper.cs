/*
 * Reads and writes system_resource_error on CORBA streams and Any values, and creates its type
 * code once. The static Write sends the repository id string followed by What. The static Read
 * requires the same id before it reads What. The instance members Read_, Write_ and GetTypeCode_
 * expose those static methods through CORBA.Streamable over Value, and Insert and Extract depend
 * on that to move the exception into and out of an Any.
 */
using System;
using System.Collections;

namespace interfaces.documentprocessing {
    public sealed class system_resource_errorHelper : CORBA.Streamable {
        #region fields
        public system_resource_error Value;
        #endregion
        #region constructors
        public system_resource_errorHelper () 
        {
        }
        public system_resource_errorHelper (system_resource_error value) 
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
        public static system_resource_error Read (CORBA.InputStream input) {
            // The id string is consumed either way. If it differs, MARSHAL is thrown and What
            // stays unread.
            if (!input.ReadString().Equals(GetRepId()))
                throw new CORBA.MARSHAL("Mismatched repository id");
            system_resource_error result = new system_resource_error();
            result.What = input.ReadString();
            return result;
        }
        public static void Write (CORBA.OutputStream output, system_resource_error value) {
            // The id precedes What because Read checks it first. A null value throws at
            // value.What.
            output.WriteString(GetRepId());
            output.WriteString( value.What);
        }
        public static void Insert (CORBA.Any any, system_resource_error value) {
            any.InsertStreamable(new system_resource_errorHelper(value));
        }
        /// <summary>
        /// The empty helper is handed to the Any and its Value returned; Value remains null if it
        /// is never assigned.
        /// </summary>
        public static system_resource_error Extract (CORBA.Any any) {
            system_resource_errorHelper tmpStreamable = new system_resource_errorHelper();
            any.ExtractStreamable(tmpStreamable);
            return tmpStreamable.Value;
        }
        #region TypeCode
        private static CORBA.TypeCode _type = null;
        /// <summary>
        /// Built lazily under double-checked locking: after the first call the outer test returns
        /// the cached code without locking, and the inner test keeps a thread that waited on the
        /// lock from building another. The lock is on typeof(CORBA.TypeCode), which is shared with
        /// all the helpers shown here.
        /// </summary>
        public static CORBA.TypeCode GetTypeCode () {
            if (_type == null) {
                lock (typeof(CORBA.TypeCode)) {
                    if (_type == null) {
                        CORBA.StructMember[] _members = new CORBA.StructMember[1];
                        // Declares the single string member what, the only field that goes on the
                        // wire.
                        _members[0] = new CORBA.StructMember(
                        "what",
                        CORBA.ORB.Init().GetPrimitiveTc(CORBA.TCKind.tk_string),
                        null);
                        _type = CORBA.ORB.Init().CreateExceptionTc(
                        	GetRepId(),
                        	"system_resource_error",
                        	_members);
                    }
                }
            }
            return _type;
        }
        #endregion
        #region RepositoryId
        public static string GetRepId () {
    	    return "IDL:interfaces/documentprocessing/system_resource_error:1.0";
    	}
        #endregion
        #endregion
    }
}
