using System;
using System.Collections;

namespace torrero.documentmessagesNS {
    public sealed class internal_document_id_batchHelper : CORBA.Streamable {
        #region fields
        public byte[] Value;
        #endregion
        #region constructors
        public internal_document_id_batchHelper () 
        {
        }
        public internal_document_id_batchHelper(byte[] value)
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
            any.SetTypeCode(GetTypeCode());
            any.InsertStreamable(new internal_document_id_batchHelper(value));
        }
        public static byte[] Extract (CORBA.Any any) {
            byte[] result;
            internal_document_id_batchHelper tmpStreamable = new internal_document_id_batchHelper();
            any.ExtractStreamable(tmpStreamable);
            result = tmpStreamable.Value;
            return result;
        }
        #region TypeCode
        private static CORBA.TypeCode _type = null;
        public static CORBA.TypeCode GetTypeCode () {
            if (_type == null) {
                lock (typeof(CORBA.TypeCode)) {
                    if (_type == null) {
                        CORBA.TypeCode _tmp0 = cheetahHelper.GetTypeCode();
                        _type = CORBA.ORB.Init().CreateAliasTc(
                        	GetRepId(),
                        	"internal_document_id_batch",
                        	_tmp0);
                    }
                }
            }
            return _type;
        }
        #endregion
        #region RepositoryId
    	public static string GetRepId () {
    		return "IDL:torrero/documentmessages/internal_document_id_batch:1.0";
    	}
        #endregion
        #region empty list
    	private static byte[] EMPTY_LIST = new byte[0];
    	public static byte[] GetEmptyList () {
    		return EMPTY_LIST;
    	}
        #endregion
        #endregion
    }
    public sealed class document_descriptor_batchHelper : CORBA.Streamable {
        #region fields
        public byte[] Value;
        #endregion
        #region constructors
        public document_descriptor_batchHelper () 
        {
        }
        public document_descriptor_batchHelper(byte[] value)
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
            any.SetTypeCode(GetTypeCode());
            any.InsertStreamable(new document_descriptor_batchHelper(value));
        }
        public static byte[] Extract (CORBA.Any any) {
            byte[] result;
            document_descriptor_batchHelper tmpStreamable = new document_descriptor_batchHelper();
            any.ExtractStreamable(tmpStreamable);
            result = tmpStreamable.Value;
            return result;
        }
        #region TypeCode
        private static CORBA.TypeCode _type = null;
        public static CORBA.TypeCode GetTypeCode () {
            if (_type == null) {
                lock (typeof(CORBA.TypeCode)) {
                    if (_type == null) {
                        CORBA.TypeCode _tmp0 = cheetahHelper.GetTypeCode();
                        _type = CORBA.ORB.Init().CreateAliasTc(
                        	GetRepId(),
                        	"document_descriptor_batch",
                        	_tmp0);
                    }
                }
            }
            return _type;
        }
        #endregion
        #region RepositoryId
    	public static string GetRepId () {
    		return "IDL:torrero/documentmessages/document_descriptor_batch:1.0";
    	}
        #endregion
        #region empty list
    	private static byte[] EMPTY_LIST = new byte[0];
    	public static byte[] GetEmptyList () {
    		return EMPTY_LIST;
    	}
        #endregion
        #endregion
    }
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
            any.SetTypeCode(GetTypeCode());
            any.InsertStreamable(new document_status_batchHelper(value));
        }
        public static byte[] Extract (CORBA.Any any) {
            byte[] result;
            document_status_batchHelper tmpStreamable = new document_status_batchHelper();
            any.ExtractStreamable(tmpStreamable);
            result = tmpStreamable.Value;
            return result;
        }
        #region TypeCode
        private static CORBA.TypeCode _type = null;
        public static CORBA.TypeCode GetTypeCode () {
            if (_type == null) {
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
    	private static byte[] EMPTY_LIST = new byte[0];
    	public static byte[] GetEmptyList () {
    		return EMPTY_LIST;
    	}
        #endregion
        #endregion
    }
    public sealed class internal_partial_update_batchHelper : CORBA.Streamable {
        #region fields
        public byte[] Value;
        #endregion
        #region constructors
        public internal_partial_update_batchHelper () 
        {
        }
        public internal_partial_update_batchHelper(byte[] value)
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
            any.SetTypeCode(GetTypeCode());
            any.InsertStreamable(new internal_partial_update_batchHelper(value));
        }
        public static byte[] Extract (CORBA.Any any) {
            byte[] result;
            internal_partial_update_batchHelper tmpStreamable = new internal_partial_update_batchHelper();
            any.ExtractStreamable(tmpStreamable);
            result = tmpStreamable.Value;
            return result;
        }
        #region TypeCode
        private static CORBA.TypeCode _type = null;
        public static CORBA.TypeCode GetTypeCode () {
            if (_type == null) {
                lock (typeof(CORBA.TypeCode)) {
                    if (_type == null) {
                        CORBA.TypeCode _tmp0 = cheetahHelper.GetTypeCode();
                        _type = CORBA.ORB.Init().CreateAliasTc(
                        	GetRepId(),
                        	"internal_partial_update_batch",
                        	_tmp0);
                    }
                }
            }
            return _type;
        }
        #endregion
        #region RepositoryId
    	public static string GetRepId () {
    		return "IDL:torrero/documentmessages/internal_partial_update_batch:1.0";
    	}
        #endregion
        #region empty list
    	private static byte[] EMPTY_LIST = new byte[0];
    	public static byte[] GetEmptyList () {
    		return EMPTY_LIST;
    	}
        #endregion
        #endregion
    }
    public sealed class collection_infoHelper : CORBA.Streamable {
        #region fields
        public byte[] Value;
        #endregion
        #region constructors
        public collection_infoHelper () 
        {
        }
        public collection_infoHelper(byte[] value)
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
            any.SetTypeCode(GetTypeCode());
            any.InsertStreamable(new collection_infoHelper(value));
        }
        public static byte[] Extract (CORBA.Any any) {
            byte[] result;
            collection_infoHelper tmpStreamable = new collection_infoHelper();
            any.ExtractStreamable(tmpStreamable);
            result = tmpStreamable.Value;
            return result;
        }
        #region TypeCode
        private static CORBA.TypeCode _type = null;
        public static CORBA.TypeCode GetTypeCode () {
            if (_type == null) {
                lock (typeof(CORBA.TypeCode)) {
                    if (_type == null) {
                        CORBA.TypeCode _tmp0 = cheetahHelper.GetTypeCode();
                        _type = CORBA.ORB.Init().CreateAliasTc(
                        	GetRepId(),
                        	"collection_info",
                        	_tmp0);
                    }
                }
            }
            return _type;
        }
        #endregion
        #region RepositoryId
    	public static string GetRepId () {
    		return "IDL:torrero/documentmessages/collection_info:1.0";
    	}
        #endregion
        #region empty list
    	private static byte[] EMPTY_LIST = new byte[0];
    	public static byte[] GetEmptyList () {
    		return EMPTY_LIST;
    	}
        #endregion
        #endregion
    }
}
namespace torrero {
    public abstract class documentmessagesPOA
          : PortableServer.Servant
          , documentmessagesOperations {
        #region Constructor
        protected documentmessagesPOA () {}
        #endregion
        #region This_
        public documentmessages This_ () {
            return documentmessagesHelper.Narrow(ThisObject_());
        }
        #endregion
        #region Default Adapter
        private static string[] __ids = {
            "IDL:torrero/documentmessages:1.0"
        };
        public override string[] GetAllInterfaces_ (PortableServer.POA poa, byte[] objectId) {
            return __ids;
        }
        #endregion
        #region Method invocation
        // dispatch table
        // operation -> index
        private static Hashtable _methods = new Hashtable();
        static documentmessagesPOA () {
        }
        public override CORBA.OutputStream Invoke_(string opName, CORBA.InputStream input, PortableServer.ResponseHandler handler) {
            int[] location = (int[])_methods[opName];
            if (location == null)
                throw new CORBA.BAD_OPERATION();
            int target = location[0];
            switch (target) {
            case 0: // documentmessages inherited operation
                return Invoke_((documentmessagesOperations)this, location[1], input, handler);
            }
            throw new CORBA.BAD_OPERATION();
        }
        public static CORBA.OutputStream Invoke_ (documentmessagesOperations _self, int _method_id, CORBA.InputStream input, PortableServer.ResponseHandler _handler) {
            CORBA.OutputStream _output = null;
            return _output;
        }
        #endregion
    }    // class documentmessagesPOA
    public class documentmessagesMarshalingStub
          : CORBA.ObjectMarshalingStub
          , documentmessages
          , CORBA.Object
          , documentmessagesOperations {
        public override string[] GetRepIds_()
        {
            return __ids;
        }
        public static System.Type OperationsClass_ = typeof(documentmessagesOperations);
        private static string[] __ids = { "IDL:torrero/documentmessages:1.0"};
        public documentmessagesMarshalingStub () {}
    }
}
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
            if (!input.ReadString().Equals(GetRepId()))
                throw new CORBA.MARSHAL("Mismatched repository id");
            configuration_error result = new configuration_error();
            result.What = input.ReadString();
            return result;
        }
        public static void Write (CORBA.OutputStream output, configuration_error value) {
            output.WriteString(GetRepId());
            output.WriteString( value.What);
        }
        public static void Insert (CORBA.Any any, configuration_error value) {
            any.InsertStreamable(new configuration_errorHelper(value));
        }
        public static configuration_error Extract (CORBA.Any any) {
            configuration_error result;
            configuration_errorHelper tmpStreamable = new configuration_errorHelper();
            any.ExtractStreamable(tmpStreamable);
            result = tmpStreamable.Value;
            return result;
        }
        #region TypeCode
        private static CORBA.TypeCode _type = null;
        public static CORBA.TypeCode GetTypeCode () {
            if (_type == null) {
                lock (typeof(CORBA.TypeCode)) {
                    if (_type == null) {
                        CORBA.StructMember[] _members = new CORBA.StructMember[1];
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
    [Serializable()]
    public sealed class configuration_error : CORBA.UserException {
        #region What member
        private string _What;
        public string What {
            get {
              return _What;
            }
            set {
              _What = value;
            }
        }
        #endregion
        #region Constructors
        public configuration_error()
            : base(configuration_errorHelper.GetRepId())
        {
        }
        public configuration_error(string What)
            : this()
        {
            this._What = What;
        }
        public configuration_error(string _message, string What)
            : base(_message)
        {
            this._What = What;
        }
        public configuration_error(string _message, System.Exception _inner, string What)
            : base(_message, _inner)
        {
            this._What = What;
        }
        #endregion
        #region String conversion
        public override System.String ToString() {
            System.Text.StringBuilder sb = new System.Text.StringBuilder("exception interfaces.documentprocessing.configuration_error {\n");
            sb.Append("  Message: ");
            sb.Append(Message);
            sb.Append("\n");
            sb.Append(""+"  string What = ");
            sb.Append("" + (What != null ? '"' + What + '"' : null));
            sb.Append("\n");
            if (InnerException != null) {
                sb.Append("  InnerException: ");
                sb.Append(InnerException.ToString());
                sb.Append("\n");
            }
            sb.Append('}');
            return sb.ToString();
        }
        #endregion
        #region equals and hashcode
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        public override bool Equals(System.Object rhs) {
            if (this == rhs)
              return true;
            if (rhs == null)
              return false;
            if (rhs is configuration_error) {
                configuration_error _rhs = (configuration_error)rhs;
                bool _eq = true;
                _eq = _eq 
                      && (_What == _rhs.What 
                      || (_What != null && _rhs.What != null && _What.Equals(_rhs.What)));
                return _eq;
            }
            return false;
        }
        #endregion
    }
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
            if (!input.ReadString().Equals(GetRepId()))
                throw new CORBA.MARSHAL("Mismatched repository id");
            batch_format_error result = new batch_format_error();
            result.What = input.ReadString();
            return result;
        }
        public static void Write (CORBA.OutputStream output, batch_format_error value) {
            output.WriteString(GetRepId());
            output.WriteString( value.What);
        }
        public static void Insert (CORBA.Any any, batch_format_error value) {
            any.InsertStreamable(new batch_format_errorHelper(value));
        }
        public static batch_format_error Extract (CORBA.Any any) {
            batch_format_error result;
            batch_format_errorHelper tmpStreamable = new batch_format_errorHelper();
            any.ExtractStreamable(tmpStreamable);
            result = tmpStreamable.Value;
            return result;
        }
        #region TypeCode
        private static CORBA.TypeCode _type = null;
        public static CORBA.TypeCode GetTypeCode () {
            if (_type == null) {
                lock (typeof(CORBA.TypeCode)) {
                    if (_type == null) {
                        CORBA.StructMember[] _members = new CORBA.StructMember[1];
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
    [Serializable()]
    public sealed class batch_format_error : CORBA.UserException {
        #region What member
        private string _What;
        public string What {
            get {
              return _What;
            }
            set {
              _What = value;
            }
        }
        #endregion
        #region Constructors
        public batch_format_error()
            : base(batch_format_errorHelper.GetRepId())
        {
        }
        public batch_format_error(string What)
            : this()
        {
            this._What = What;
        }
        public batch_format_error(string _message, string What)
            : base(_message)
        {
            this._What = What;
        }
        public batch_format_error(string _message, System.Exception _inner, string What)
            : base(_message, _inner)
        {
            this._What = What;
        }
        #endregion
        #region String conversion
        public override System.String ToString() {
            System.Text.StringBuilder sb = new System.Text.StringBuilder("exception interfaces.documentprocessing.batch_format_error {\n");
            sb.Append("  Message: ");
            sb.Append(Message);
            sb.Append("\n");
            sb.Append("" + "  string What = ");
            sb.Append("" + (What != null ? '"' + What + '"' : null));
            sb.Append("\n");
            if (InnerException != null) {
                sb.Append("  InnerException: ");
                sb.Append(InnerException.ToString());
                sb.Append("\n");
            }
            sb.Append('}');
            return sb.ToString();
        }
        #endregion
        #region equals and hashcode
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        public override bool Equals(System.Object rhs) {
            if (this == rhs)
              return true;
            if (rhs == null)
              return false;
            if (rhs is batch_format_error) {
                batch_format_error _rhs = (batch_format_error)rhs;
                bool _eq = true;
                _eq = _eq 
                      && (_What == _rhs.What 
                      || (_What != null && _rhs.What != null && _What.Equals(_rhs.What)));
                return _eq;
            }
            return false;
        }
        #endregion
    }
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
            if (!input.ReadString().Equals(GetRepId()))
                throw new CORBA.MARSHAL("Mismatched repository id");
            system_resource_error result = new system_resource_error();
            result.What = input.ReadString();
            return result;
        }
        public static void Write (CORBA.OutputStream output, system_resource_error value) {
            output.WriteString(GetRepId());
            output.WriteString( value.What);
        }
        public static void Insert (CORBA.Any any, system_resource_error value) {
            any.InsertStreamable(new system_resource_errorHelper(value));
        }
        public static system_resource_error Extract (CORBA.Any any) {
            system_resource_error result;
            system_resource_errorHelper tmpStreamable = new system_resource_errorHelper();
            any.ExtractStreamable(tmpStreamable);
            result = tmpStreamable.Value;
            return result;
        }
        #region TypeCode
        private static CORBA.TypeCode _type = null;
        public static CORBA.TypeCode GetTypeCode () {
            if (_type == null) {
                lock (typeof(CORBA.TypeCode)) {
                    if (_type == null) {
                        CORBA.StructMember[] _members = new CORBA.StructMember[1];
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
    [Serializable()]
    public sealed class system_resource_error : CORBA.UserException {
        #region What member
        private string _What;
        public string What {
            get {
              return _What;
            }
            set {
              _What = value;
            }
        }
        #endregion
        #region Constructors
        public system_resource_error()
            : base(system_resource_errorHelper.GetRepId())
        {
        }
        public system_resource_error(string What)
            : this()
        {
            this._What = What;
        }
        public system_resource_error(string _message, string What)
            : base(_message)
        {
            this._What = What;
        }
        public system_resource_error(string _message, System.Exception _inner, string What)
            : base(_message, _inner)
        {
            this._What = What;
        }
        #endregion
        #region String conversion
        public override System.String ToString() {
            System.Text.StringBuilder sb = new System.Text.StringBuilder("exception interfaces.documentprocessing.system_resource_error {\n");
            sb.Append("  Message: ");
            sb.Append(Message);
            sb.Append("\n");
            sb.Append("" + "  string What = ");
            sb.Append("" + (What != null ? '"' + What + '"' : null));
            sb.Append("\n");
            if (InnerException != null) {
                sb.Append("  InnerException: ");
                sb.Append(InnerException.ToString());
                sb.Append("\n");
            }
            sb.Append('}');
            return sb.ToString();
        }
        #endregion
        #region equals and hashcode
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        public override bool Equals(System.Object rhs) {
            if (this == rhs)
              return true;
            if (rhs == null)
              return false;
            if (rhs is system_resource_error) {
                system_resource_error _rhs = (system_resource_error)rhs;
                bool _eq = true;
                _eq = _eq 
                      && (_What == _rhs.What 
                      || (_What != null && _rhs.What != null && _What.Equals(_rhs.What)));
                return _eq;
            }
            return false;
        }
        #endregion
    }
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
            if (!input.ReadString().Equals(GetRepId()))
                throw new CORBA.MARSHAL("Mismatched repository id");
            service_unavailable result = new service_unavailable();
            result.What = input.ReadString();
            return result;
        }
        public static void Write (CORBA.OutputStream output, service_unavailable value) {
            output.WriteString(GetRepId());
            output.WriteString( value.What);
        }
        public static void Insert (CORBA.Any any, service_unavailable value) {
            any.InsertStreamable(new service_unavailableHelper(value));
        }
        public static service_unavailable Extract (CORBA.Any any) {
            service_unavailable result;
            service_unavailableHelper tmpStreamable = new service_unavailableHelper();
            any.ExtractStreamable(tmpStreamable);
            result = tmpStreamable.Value;
            return result;
        }
        #region TypeCode
        private static CORBA.TypeCode _type = null;
        public static CORBA.TypeCode GetTypeCode () {
            if (_type == null) {
                lock (typeof(CORBA.TypeCode)) {
                    if (_type == null) {
                        CORBA.StructMember[] _members = new CORBA.StructMember[1];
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
    [Serializable()]
    public sealed class service_unavailable : CORBA.UserException {
        #region What member
        private string _What;
        public string What {
            get {
              return _What;
            }
            set {
              _What = value;
            }
        }
        #endregion
        #region Constructors
        public service_unavailable()
            : base(service_unavailableHelper.GetRepId())
        {
        }
        public service_unavailable(string What)
            : this()
        {
            this._What = What;
        }
        public service_unavailable(string _message, string What)
            : base(_message)
        {
            this._What = What;
        }
        public service_unavailable(string _message, System.Exception _inner, string What)
            : base(_message, _inner)
        {
            this._What = What;
        }
        #endregion
        #region String conversion
        public override System.String ToString() {
            System.Text.StringBuilder sb = new System.Text.StringBuilder("exception interfaces.documentprocessing.service_unavailable {\n");
            sb.Append("  Message: ");
            sb.Append(Message);
            sb.Append("\n");
            sb.Append("" + "  string What = ");
            sb.Append("" + (What != null ? '"' + What + '"' : null));
            sb.Append("\n");
            if (InnerException != null) {
                sb.Append("  InnerException: ");
                sb.Append(InnerException.ToString());
                sb.Append("\n");
            }
            sb.Append('}');
            return sb.ToString();
        }
        #endregion
        #region equals and hashcode
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        public override bool Equals(System.Object rhs) {
            if (this == rhs)
              return true;
            if (rhs == null)
              return false;
            if (rhs is service_unavailable) {
                service_unavailable _rhs = (service_unavailable)rhs;
                bool _eq = true;
                _eq = _eq 
                      && (_What == _rhs.What 
                      || (_What != null && _rhs.What != null && _What.Equals(_rhs.What)));
                return _eq;
            }
            return false;
        }
        #endregion
    }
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
            if (!input.ReadString().Equals(GetRepId()))
                throw new CORBA.MARSHAL("Mismatched repository id");
            currently_known_batch_id result = new currently_known_batch_id();
            result.What = input.ReadString();
            return result;
        }
        public static void Write (CORBA.OutputStream output, currently_known_batch_id value) {
            output.WriteString(GetRepId());
            output.WriteString( value.What);
        }
        public static void Insert (CORBA.Any any, currently_known_batch_id value) {
            any.InsertStreamable(new currently_known_batch_idHelper(value));
        }
        public static currently_known_batch_id Extract (CORBA.Any any) {
            currently_known_batch_id result;
            currently_known_batch_idHelper tmpStreamable = new currently_known_batch_idHelper();
            any.ExtractStreamable(tmpStreamable);
            result = tmpStreamable.Value;
            return result;
        }
        #region TypeCode
        private static CORBA.TypeCode _type = null;
        public static CORBA.TypeCode GetTypeCode () {
            if (_type == null) {
                lock (typeof(CORBA.TypeCode)) {
                    if (_type == null) {
                        CORBA.StructMember[] _members = new CORBA.StructMember[1];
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
    [Serializable()]
    public sealed class currently_known_batch_id : CORBA.UserException {
        #region What member
        private string _What;
        public string What {
            get {
              return _What;
            }
            set {
              _What = value;
            }
        }
        #endregion
        #region Constructors
        public currently_known_batch_id()
            : base(currently_known_batch_idHelper.GetRepId())
        {
        }
        public currently_known_batch_id(string What)
            : this()
        {
            this._What = What;
        }
        public currently_known_batch_id(string _message, string What)
            : base(_message)
        {
            this._What = What;
        }
        public currently_known_batch_id(string _message, System.Exception _inner, string What)
            : base(_message, _inner)
        {
            this._What = What;
        }
        #endregion
        #region String conversion
        public override System.String ToString() {
            System.Text.StringBuilder sb = new System.Text.StringBuilder("exception interfaces.documentprocessing.currently_known_batch_id {\n");
            sb.Append("  Message: ");
            sb.Append(Message);
            sb.Append("\n");
            sb.Append("" + "  string What = ");
            sb.Append("" + (What != null ? '"' + What + '"' : null));
            sb.Append("\n");
            if (InnerException != null) {
                sb.Append("  InnerException: ");
                sb.Append(InnerException.ToString());
                sb.Append("\n");
            }
            sb.Append('}');
            return sb.ToString();
        }
        #endregion
        #region equals and hashcode
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        public override bool Equals(System.Object rhs) {
            if (this == rhs)
              return true;
            if (rhs == null)
              return false;
            if (rhs is currently_known_batch_id) {
                currently_known_batch_id _rhs = (currently_known_batch_id)rhs;
                bool _eq = true;
                _eq = _eq 
                      && (_What == _rhs.What 
                      || (_What != null && _rhs.What != null && _What.Equals(_rhs.What)));
                return _eq;
            }
            return false;
        }
        #endregion
    }
    public sealed class content_callbackHelper : CORBA.InterfaceHelper {
        #region Type ID
        #endregion
        #region Constructor
        static content_callbackHelper () {
            CORBA.ORB.Init().RegisterAssembly(typeof(content_callbackHelper).Assembly);
        }
        public content_callbackHelper () {  }
        #endregion
        #region Narrow/Read/Write/Insert/Extract
        public static content_callback Narrow (CORBA.Object obj) {
            return Narrow(obj, false);
        }
        public static content_callback UncheckedNarrow (CORBA.Object obj) {
            return Narrow(obj, true);
        }
        private static content_callback Narrow (CORBA.Object obj, bool is_a) {
            if (obj == null)
                return null;
            bool isProxy = System.Runtime.Remoting.RemotingServices.IsTransparentProxy(obj);
            if (!isProxy) {
                content_callback typed = obj as content_callback;
                if (typed != null)
                    return typed;
            }
            if (!is_a && !((CORBA.ObjectOperations)obj).IsA_(GetRepId()))
                throw new CORBA.BAD_PARAM();
            if (isProxy)
                return (content_callback)obj;
            CORBA.ObjectImpl objImpl = (CORBA.ObjectImpl)obj;
            content_callbackMarshalingStub result = new content_callbackMarshalingStub();
            CORBA.Delegate del = objImpl.GetDelegate_();
            result.SetDelegate_(del);
            return result;
        }
          #region InterfaceHelper
        public string GetRepId_ () {
            return GetRepId();
        }
        public CORBA.Object UncheckedNarrow_ (CORBA.Object obj) {
            return UncheckedNarrow(obj);
        }
        #endregion
        #region Read
        public static content_callback Read (CORBA.InputStream input) {
            return Narrow((CORBA.Object)input.ReadObject(typeof(content_callbackMarshalingStub)), true);
        }
        #endregion
        #region Write
        public static void Write (CORBA.OutputStream output, content_callback value) {
            output.WriteObject(value);
        }
        #endregion
        #region Insert
        public static void Insert (CORBA.Any any, content_callback value) {
            any.InsertObject(value,GetTypeCode());
        }
        #endregion
        #region Extract
        public static content_callback Extract (CORBA.Any any) {
            content_callback result;
            CORBA.Object _tmpObj = any.ExtractObject();
            result = content_callbackHelper.Narrow(_tmpObj);
            return result;
        }
        #endregion
        #endregion
        #region TypeCode
        private static CORBA.TypeCode _type;
        public static CORBA.TypeCode GetTypeCode () {
            if (_type == null) {
                lock (typeof(CORBA.TypeCode)) {
                    if (_type == null)
                        _type =  CORBA.ORB.Init().CreateInterfaceTc(GetRepId(), "content_callback");
                }
            }
            return _type;
        }
        #endregion
        #region id
        public static string GetRepId () {
            return "IDL:interfaces/documentprocessing/content_callback:1.1";
        }
        #endregion
    }
}
