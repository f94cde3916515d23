/*
 * Defines a CORBA user exception holding a single optional string, What, on top of the inherited
 * message and inner exception. Only the repository id and What are marshalled by its helper.
 * Equals and GetHashCode look at nothing but What, so the message and inner exception play no part
 * in comparisons.
 */
using System;
using System.Collections;

namespace interfaces.documentprocessing {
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
        /// <summary>
        /// Calls the same single-string base constructor that the message overload calls, but with
        /// the repository id, so this constructor and the What-only one store that id where the
        /// others store a caller message.
        /// </summary>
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
            // A null What yields "" and so an empty value after "  string What = ". A set value is
            // enclosed in double quotes, so What = b7 shows as "b7".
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
            return _What == null ? 0 : _What.GetHashCode();
        }
        /// <summary>
        /// Two instances are equal exactly when their What values are both null or hold equal
        /// strings. Message and InnerException are ignored, and GetHashCode uses the same single
        /// field, returning 0 for null.
        /// </summary>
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
}
