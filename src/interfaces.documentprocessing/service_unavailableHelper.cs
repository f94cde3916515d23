/*
 * Carries service_unavailable across CORBA streams and Any values and holds its lazily made type
 * code. On the wire the static Write puts the repository id string first and then What. The static
 * Read checks the id and only then reads What. The instance members implement CORBA.Streamable by
 * calling those static methods on Value, and Insert and Extract go through that interface.
 */
using System;
using System.Collections;

namespace interfaces.documentprocessing {
    public sealed class service_unavailableHelper : CORBA.Streamable {
        #region fields
        public service_unavailable Value;
        #endregion
        #region constructors
        public service_unavailableHelper () 
        {
        }
        public service_unavailableHelper (service_unavailable value) 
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
        public static service_unavailable Read (CORBA.InputStream input) {
            // The id is read, and so consumed, before the check. A different id makes Read throw
            // MARSHAL without reading What.
            if (!input.ReadString().Equals(GetRepId()))
                throw new CORBA.MARSHAL("Mismatched repository id");
            service_unavailable result = new service_unavailable();
            result.What = input.ReadString();
            return result;
        }
        public static void Write (CORBA.OutputStream output, service_unavailable value) {
            // The repository id has to come first because Read compares it before anything else. A
            // null value fails at value.What.
            output.WriteString(GetRepId());
            output.WriteString( value.What);
        }
        public static void Insert (CORBA.Any any, service_unavailable value) {
            any.InsertStreamable(new service_unavailableHelper(value));
        }
        /// <summary>
        /// The Any is given an empty helper and its Value is returned afterwards; the result is
        /// null if nothing assigns it.
        /// </summary>
        public static service_unavailable Extract (CORBA.Any any) {
            service_unavailableHelper tmpStreamable = new service_unavailableHelper();
            any.ExtractStreamable(tmpStreamable);
            return tmpStreamable.Value;
        }
        #region TypeCode
        private static CORBA.TypeCode _type = null;
        /// <summary>
        /// The type code is created on the first call and cached in _type. The check is repeated
        /// inside the lock so that a thread that was blocked does not replace the cached code. All
        /// helpers shown here lock on typeof(CORBA.TypeCode), so their first builds cannot overlap.
        /// </summary>
        public static CORBA.TypeCode GetTypeCode () {
            if (_type == null) {
                lock (typeof(CORBA.TypeCode)) {
                    if (_type == null) {
                        CORBA.StructMember[] _members = new CORBA.StructMember[1];
                        // The only member is the string what, mirroring the single marshalled
                        // field.
                        _members[0] = new CORBA.StructMember(
                        "what",
                        CORBA.ORB.Init().GetPrimitiveTc(CORBA.TCKind.tk_string),
                        null);
                        _type = CORBA.ORB.Init().CreateExceptionTc(
                        	GetRepId(),
                        	"service_unavailable",
                        	_members);
                    }
                }
            }
            return _type;
        }
        #endregion
        #region RepositoryId
        public static string GetRepId () {
    	    return "IDL:interfaces/documentprocessing/service_unavailable:1.0";
    	}
        #endregion
        #endregion
    }
}
