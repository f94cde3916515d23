/*
 * Defines internal_error, a user exception that carries one What string, and the helper that
 * marshals it. The stream form is the repository id followed by What. Read rejects any other id
 * with MARSHAL, and Write always emits the id first. The TypeCode is built lazily under a shared
 * lock. Equality depends on What and ignores the message.
 */
using CORBA;

namespace interfaces.indexing {
	
	public sealed class internal_errorHelper : CORBA.Streamable {

		public interfaces.indexing.internal_error Value;

		private static CORBA.TypeCode _type = null;

		public internal_errorHelper() {}

		public internal_errorHelper(interfaces.indexing.internal_error value) {
			Value = value;
		}

		public void Read_(CORBA.InputStream input) {
			Value = Read(input);
		}

		public void Write_(CORBA.OutputStream output) {
			Write(output, Value);
		}

		public CORBA.TypeCode GetTypeCode_() {
			return GetTypeCode();
		}

		/// <summary>
		/// The id check comes first, so a stream holding a different exception fails with MARSHAL
		/// before What is read.
		/// </summary>
		public static interfaces.indexing.internal_error Read(CORBA.InputStream input) {
			if (!input.ReadString().Equals(GetRepId()))
				throw new MARSHAL("Mismatched repository id");
			interfaces.indexing.internal_error result = new interfaces.indexing.internal_error();
			result.What = input.ReadString();
			return result;
		}
		
		/// <summary>
		/// The field order here must match Read's order: id, then What.
		/// </summary>
		public static void Write(CORBA.OutputStream output, interfaces.indexing.internal_error value) {
			output.WriteString(GetRepId());
			output.WriteString(value.What);
		}

		public static void Insert(CORBA.Any any, interfaces.indexing.internal_error value) {
			any.InsertStreamable(new internal_errorHelper(value));
		}

		public static interfaces.indexing.internal_error Extract(CORBA.Any any) {
			internal_errorHelper h = new internal_errorHelper();
			any.ExtractStreamable(h);
			return h.Value;
		}

		public static CORBA.TypeCode GetTypeCode() {
			if (_type == null) {
				lock (typeof(CORBA.TypeCode)) {
					if (_type == null) {
						// The exception TypeCode has exactly one string member, what, to match the
						// one field sent on the wire.
						CORBA.StructMember[] _members = new CORBA.StructMember[1];
						_members[0] = new CORBA.StructMember("what", CORBA.ORB.Init().GetPrimitiveTc(CORBA.TCKind.tk_string), null);
						_type = CORBA.ORB.Init ().CreateExceptionTc(GetRepId(), "internal_error", _members);
					}
				}
			}
			return _type;
		}

		public static string GetRepId() {
			return "IDL:interfaces/indexing/internal_error:1.0";
		}

	}

	[System.Serializable]
	public sealed class internal_error : CORBA.UserException {

  		private string _What;
		public string What {
			get { return _What; }
			set { _What = value; }
		}

		/// <summary>
		/// The parameterless constructor passes the repository id as the message, and the What-only
		/// constructor chains through it.
		/// </summary>
		public internal_error (): base(interfaces.indexing.internal_errorHelper.GetRepId()) {}
		public internal_error(string What) : this() { 
			this._What = What;
		}

		public internal_error(string _message, string What) : base(_message) { 
			this._What = What;
		}

		public internal_error(string _message, System.Exception _inner, string What) : base(_message, _inner) { 
			this._What = What;
		}

		public override string ToString() {
			System.Text.StringBuilder _sb = new System.Text.StringBuilder("exception interfaces.indexing.internal_error {\n");
			_sb.Append("  Message: ");
			_sb.Append(Message);
			_sb.Append("\n");
			// A null What leaves the rest of the line empty; "x" is printed as string What = "x".
			_sb.Append("  string What = "); _sb.Append(What != null ? '"'+What+'"' : null); 
			_sb.Append("\n");
			if (InnerException != null) {
				_sb.Append("  InnerException: ");
				_sb.Append(InnerException.ToString());
				_sb.Append("\n");
			}
			_sb.Append("}");
			return _sb.ToString();
		}

		override public int GetHashCode() {
			return What == null ? 0 : What.GetHashCode();
		}

		/// <summary>
		/// Only What is compared, so two instances with different messages but equal What values
		/// are equal.
		/// </summary>
		override public bool Equals (object rhs) {
			if(this == rhs) return true;
			if (rhs == null) return false;
			if (rhs is interfaces.indexing.internal_error) {
				interfaces.indexing.internal_error _rhs = (interfaces.indexing.internal_error) rhs;
				return (What == _rhs.What) || (What != null && _rhs.What != null && What.Equals(_rhs.What));
			}
			return false;
		}
	}

}
