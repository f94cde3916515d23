namespace interfaces.storageservice {
	/// <summary>
	/// The only field is Table, which may be null. Equality and hashing depend on it alone.
	/// </summary>
	[System.Serializable()]
	public sealed class table_exists_error : CORBA.UserException {
		//! Corba idl type string
		private string _Table;
		//! Corba idl type string
		public string Table {
			get {
				return _Table;
			}

			set {
				_Table = value;
			}
		}

		//! generates an IDL exception of type table_exists_error
		public table_exists_error()
			: base(table_exists_errorHelper.GetRepId()) {
		}

		//! generates an IDL exception of type table_exists_error
		public table_exists_error(string Table)
			: this() {
			this._Table = Table;
		}

		//! Create an exception with a message.
		public table_exists_error(string _message, string Table)
			: base(_message) {
			this._Table = Table;
		}

		//! Create an exception with a message and an inner exception.
		public table_exists_error(string _message, System.Exception _inner, string Table)
			: base(_message, _inner) {
			this._Table = Table;
		}

		public override string ToString()
		{
			System.Text.StringBuilder str = new System.Text.StringBuilder("exception interfaces.storageservice.table_exists_error {\n");
			str.Append("  Message: ");
			str.Append(Message);
			str.Append("\n");
			str.Append("  string Table = ");
			// A null Table prints nothing after "= ". Otherwise it is quoted, so "t1" gives:
			// string Table = "t1".
			str.Append(Table != null ? '"' + Table + '"' : null);
			str.Append("\n");
			if (InnerException != null) {
				str.Append("  InnerException: ");
				str.Append(this.InnerException.ToString());
				str.Append("\n");
			}
			str.Append("}");
			return str.ToString();
		}

		public override int GetHashCode()
		{
			// A null Table hashes to 0. Message and inner exception are ignored, matching Equals.
			return Table == null ? 0 : Table.GetHashCode();
		}

		public override bool Equals(object rhs)
		{
			// Two errors are equal when their Table values are equal or both null, regardless of
			// message.
			if (this == rhs) return true;
			if (rhs == null) return false;
			if (rhs is table_exists_error) {
				table_exists_error value = (table_exists_error)rhs;
				return Table == value.Table || (Table != null && value.Table != null && Table.Equals(value.Table));
			}
			return false;
		}
	}
}
