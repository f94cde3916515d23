/*
 * Marshaling support and exception classes for two storage-service user exceptions, key_not_found
 * and internal_error. Each helper writes the exception's repository id followed by its string
 * members, and reads them back after checking that id. The helpers also wrap values in Any and
 * build a type code once, on first demand. The exception classes hold the members as properties
 * and compare and hash by those members alone.
 */
using System;
using CORBA;
using interfaces.storageservice;


namespace interfaces.storageservice {
	/// <summary>
	/// Streamable holder and static marshaling functions for key_not_found. Value is the instance
	/// carried through Read_, Write_ and Any insertion.
	/// </summary>
	public sealed class key_not_foundHelper : CORBA.Streamable
	{
		public key_not_found Value;
		/// <summary>
		/// Built lazily by GetTypeCode and then reused.
		/// </summary>
		private static CORBA.TypeCode _type;

		public key_not_foundHelper() {}

		public key_not_foundHelper(key_not_found value)
		{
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

		public static key_not_found Read(CORBA.InputStream input) {
			// The stream must start with this exception's repository id. Any other string throws
			// MARSHAL before the key is read.
			if (!input.ReadString().Equals(GetRepId())) throw new CORBA.MARSHAL("Mismatched repository id");
			key_not_found result = new key_not_found();
			result.Key = input.ReadString();
			return result;
		}

		public static void Write(CORBA.OutputStream output, key_not_found value) {
			// The id is written first so that Read can verify it, followed by the key. Reordering
			// these writes breaks Read.
			output.WriteString(GetRepId());
			output.WriteString(value.Key);
		}

		public static void Insert(CORBA.Any any, key_not_found value) {
			// Wraps value in a holder, and the Any reads and writes through the holder's Read_ and
			// Write_.
			any.InsertStreamable(new key_not_foundHelper(value));
		}

		public static key_not_found Extract(CORBA.Any any) {
			key_not_foundHelper result = new key_not_foundHelper();
			any.ExtractStreamable(result);
			return result.Value;
		}

		public static CORBA.TypeCode GetTypeCode() {
			// Double-checked: the outer test skips the lock once the type code exists, and the
			// inner test stops two threads that both saw null from building it twice. The lock is
			// on typeof(CORBA.TypeCode), shared by every helper here that builds a type code.
			if (_type == null)
			lock(typeof(CORBA.TypeCode)) {
				if (_type == null) {
					CORBA.StructMember[] _members = null;
					_members = new CORBA.StructMember[1];
					// One struct member, "key" of type string, matching the single field that Read
					// and Write stream.
					_members[0] = new CORBA.StructMember("key", CORBA.ORB.Init().GetPrimitiveTc(CORBA.TCKind.tk_string), null);
					_type = CORBA.ORB.Init().CreateExceptionTc("IDL:interfaces/storageservice/key_not_found:1.0", "key_not_found", _members);
				}
			}
			return _type;
		}

		public static string GetRepId() {
			return "IDL:interfaces/storageservice/key_not_found:1.0";
		}
	}

#pragma warning disable 1591

	/// <summary>
	/// User exception whose only payload is the key.
	/// </summary>
	[Serializable]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Int")]
	public sealed class key_not_found : CORBA.UserException
	{
		private	string		_Key;
		public string Key { get { return _Key; } set { _Key = value; } }

		/// <summary>
		/// Passes the repository id to the base constructor. The other constructors pass a
		/// caller-supplied message instead.
		/// </summary>
		public key_not_found() : base(key_not_foundHelper.GetRepId()) {}

		public key_not_found(string Key) : this()
		{
			_Key = Key;
		}

		public key_not_found(string _message, string Key) : base(_message)
		{
			_Key = Key;
		}

		public key_not_found(string _message, System.Exception _inner, string Key) : base(_message, _inner)
		{
			_Key = Key;
		}

		public override string ToString() 
		{
			System.Text.StringBuilder _sb_ = new System.Text.StringBuilder("exception interfaces.storageservice.key_not_found {\n");
			_sb_.Append("  Message: ");
			_sb_.Append(Message);
			_sb_.Append("\n");

			_sb_.Append("  string Key = ");
			// A null key prints nothing after the equals sign; otherwise the key is quoted, so Key
			// "a" gives string Key = "a".
			_sb_.Append(null != Key ? '"' + Key + '"' : null);
			_sb_.Append("\n");

			if (null != InnerException ) 
			{
				_sb_.Append("  InnerException: ");
				_sb_.Append(InnerException.ToString());
				_sb_.Append("\n");
			}
			_sb_.Append("}");
			return _sb_.ToString();
		}

		public override int GetHashCode()
		{
			// A null key hashes to 0, consistent with Equals treating two null keys as equal.
			return null == Key ? 0 : Key.GetHashCode();
		}

		public override bool Equals(object rhs)
		{
			if ( this == rhs )
			{
				return true;
			}
			if ( null == rhs ) 
			{
				return false;
			}
			if ( rhs is key_not_found ) 
			{
				key_not_found o_ = (key_not_found)rhs;
				// Two instances are equal when both keys are null, or both are non-null and equal.
				// Message and InnerException are not compared.
				return Key == o_.Key || (null != Key && null != o_.Key && Key.Equals(o_.Key));
			}
			return false;
		}
	}
#pragma warning restore 1591
	/// <summary>
	/// Same scheme as key_not_foundHelper, but with two string members: error, then traceback.
	/// </summary>
	public sealed class internal_errorHelper : CORBA.Streamable
	{
		public internal_error Value;
		private static CORBA.TypeCode _type;

		public internal_errorHelper() {}

		public internal_errorHelper(internal_error value)
		{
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

		public static internal_error Read(CORBA.InputStream input) {
			if (!input.ReadString().Equals(GetRepId())) throw new CORBA.MARSHAL("Mismatched repository id");
			internal_error result = new internal_error();
			// Error is read before Traceback, the order Write uses.
			result.Error = input.ReadString();
			result.Traceback = input.ReadString();
			return result;
		}

		public static void Write(CORBA.OutputStream output, internal_error value) {
			output.WriteString(GetRepId());
			output.WriteString(value.Error);
			output.WriteString(value.Traceback);
		}

		public static void Insert(CORBA.Any any, internal_error value) {
			any.InsertStreamable(new internal_errorHelper(value));
		}

		public static internal_error Extract(CORBA.Any any) {
			internal_errorHelper result = new internal_errorHelper();
			any.ExtractStreamable(result);
			return result.Value;
		}

		public static CORBA.TypeCode GetTypeCode() {
			if (_type == null)
			lock(typeof(CORBA.TypeCode)) {
				if (_type == null) {
					CORBA.StructMember[] _members = null;
					// Two members, listed in the same order as on the wire.
					_members = new CORBA.StructMember[2];
					_members[0] = new CORBA.StructMember("error", CORBA.ORB.Init().GetPrimitiveTc(CORBA.TCKind.tk_string), null);
					_members[1] = new CORBA.StructMember("traceback", CORBA.ORB.Init().GetPrimitiveTc(CORBA.TCKind.tk_string), null);
					_type = CORBA.ORB.Init().CreateExceptionTc("IDL:interfaces/storageservice/internal_error:1.0", "internal_error", _members);
				}
			}
			return _type;
		}

		public static string GetRepId() {
			return "IDL:interfaces/storageservice/internal_error:1.0";
		}
	}

#pragma warning disable 1591

	/// <summary>
	/// User exception carrying an error text and a traceback text.
	/// </summary>
	[Serializable]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Int")]
	public sealed class internal_error : CORBA.UserException
	{
		private	string		_Error;
		public string Error { get { return _Error; } set { _Error = value; } }
		private	string		_Traceback;
		public string Traceback { get { return _Traceback; } set { _Traceback = value; } }

		public internal_error() : base(internal_errorHelper.GetRepId()) {}

		public internal_error(string Error, string Traceback) : this()
		{
			_Error = Error;
			_Traceback = Traceback;
		}

		public internal_error(string _message, string Error, string Traceback) : base(_message)
		{
			_Error = Error;
			_Traceback = Traceback;
		}

		public internal_error(string _message, System.Exception _inner, string Error, string Traceback) : base(_message, _inner)
		{
			_Error = Error;
			_Traceback = Traceback;
		}

		public override string ToString() 
		{
			System.Text.StringBuilder _sb_ = new System.Text.StringBuilder("exception interfaces.storageservice.internal_error {\n");
			_sb_.Append("  Message: ");
			_sb_.Append(Message);
			_sb_.Append("\n");

			_sb_.Append("  string Error = ");
			_sb_.Append(null != Error ? '"' + Error + '"' : null);
			_sb_.Append("\n");

			_sb_.Append("  string Traceback = ");
			_sb_.Append(null != Traceback ? '"' + Traceback + '"' : null);
			_sb_.Append("\n");

			if (null != InnerException ) 
			{
				_sb_.Append("  InnerException: ");
				_sb_.Append(InnerException.ToString());
				_sb_.Append("\n");
			}
			_sb_.Append("}");
			return _sb_.ToString();
		}

		public override int GetHashCode()
		{
			// XOR of both member hashes, each taken as 0 when null, so two null members give 0.
			return (null == Error ? 0 : Error.GetHashCode()) ^ (null == Traceback ? 0 : Traceback.GetHashCode());
		}

		public override bool Equals(object rhs)
		{
			if ( this == rhs )
			{
				return true;
			}
			if ( null == rhs ) 
			{
				return false;
			}
			if ( rhs is internal_error ) 
			{
				internal_error o_ = (internal_error)rhs;
				bool result_ = true;
				// Stops at the first member that differs. Each comparison treats two nulls as
				// equal.
				result_ = Error == o_.Error || (null != Error && null != o_.Error && Error.Equals(o_.Error));
				if (!result_) return result_;
				result_ = Traceback == o_.Traceback || (null != Traceback && null != o_.Traceback && Traceback.Equals(o_.Traceback));
				return result_;
			}
			return false;
		}
	}
#pragma warning restore 1591
} // namespace interfaces.storageservice
