using System;
namespace no.fast.dsinterfaces.configservice {
    ///<summary>This indicates that something is wrong in the config store.</summary>
    public sealed class ConfigException : System.ApplicationException {
        ///<summary>The ConfigException message field. It will describe
        ///the exception that occurred.</summary>
        private string Message;
        ///<summary>exception with no arguments</summary>
        public ConfigException() {}
        ///<summary>exception with simple string wargument</summary>
        public ConfigException(string Message) : base(Message) {
            // The text is kept in this private field as well as in the base. SetMessage changes
            // only the field, so GetMessage and Exception.Message can differ. After the
            // parameterless constructor, GetMessage returns null.
            this.Message=Message;
        }
        ///<summary>Read the exception message. It will describe
        ///the exception that occurred.</summary>
        public string GetMessage() {return Message;}
        ///<summary>Setter method for the <c>Message</c> field.
        ///@param Message The new value of the field <c>Message</c></summary>
        public void SetMessage(string Message) {this.Message=Message;}
    }
}
