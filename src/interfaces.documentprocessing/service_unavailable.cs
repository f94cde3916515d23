/*
 * Defines a CORBA user exception that adds one optional string, What, to the inherited message and
 * inner exception. Its helper puts only the repository id and What on the wire. What alone decides
 * equality and the hash code.
 */
using System;
using System.Collections;

namespace interfaces.documentprocessing {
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
        /// <summary>
        /// Feeds the repository id to the same one-string base constructor the message overload
        /// uses, so instances built here or through the What-only overload have the repository id
        /// where the others have a caller message.
        /// </summary>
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
            // With What null the concatenation gives "", so the line stops after "  string What =
            // ". Otherwise the text appears in double quotes, for example "down".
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
        /// Compares only What, treating two nulls as equal and ignoring Message and InnerException.
        /// That keeps it consistent with GetHashCode, which hashes What and gives 0 for null.
        /// </summary>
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
}
