/*
 * Byte-array holder and static helpers that carry a document_status_batch in CORBA streams and Any
 * values. Every read and write goes through cheetahHelper. Read_ and Write_ bind those calls to
 * the Value field of one instance, which is the form Insert and Extract hand to the Any.
 * GetTypeCode returns a cached alias of cheetahHelper's type code, named document_status_batch,
 * with the repository id from GetRepId.
 */
using System;
using System.Collections;

namespace torrero.documentmessagesNS {
    public sealed class document_status_batchHelper : CORBA.Streamable {
        #region fields
        public byte[] Value;
        #endregion
        #region constructors
        public document_status_batchHelper () 
        {
        }
        public document_status_batchHelper(byte[] value)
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
        public static byte[] Read (CORBA.InputStream input) {
            byte[] result = cheetahHelper.Read(input);
            return result;
        }
        public static void Write (CORBA.OutputStream output, byte[] value) {
            cheetahHelper.Write(output,value);
        }
        public static void Insert (CORBA.Any any, byte[] value) {
            // Setting the type code first labels the Any as this alias before the holder is
            // stored.
            any.SetTypeCode(GetTypeCode());
            any.InsertStreamable(new document_status_batchHelper(value));
        }
        public static byte[] Extract (CORBA.Any any) {
            document_status_batchHelper tmpStreamable = new document_status_batchHelper();
            any.ExtractStreamable(tmpStreamable);
            return tmpStreamable.Value;
        }
        #region TypeCode
        private static CORBA.TypeCode _type = null;
        public static CORBA.TypeCode GetTypeCode () {
            if (_type == null) {
                // The first call builds the alias under a lock. Checking again inside the lock
                // means a thread that waited does not replace the TypeCode another thread already
                // stored.
                lock (typeof(CORBA.TypeCode)) {
                    if (_type == null) {
                        CORBA.TypeCode _tmp0 = cheetahHelper.GetTypeCode();
                        _type = CORBA.ORB.Init().CreateAliasTc(
                        	GetRepId(),
                        	"document_status_batch",
                        	_tmp0);
                    }
                }
            }
            return _type;
        }
        #endregion
        #region RepositoryId
    	public static string GetRepId () {
    		return "IDL:torrero/documentmessages/document_status_batch:1.0";
    	}
        #endregion
        #region empty list
    	/// <summary>
    	/// Shared empty result: the same array instance is returned on each call.
    	/// </summary>
    	private static byte[] EMPTY_LIST = new byte[0];
    	public static byte[] GetEmptyList () {
    		return EMPTY_LIST;
    	}
        #endregion
        #endregion
    }
}
