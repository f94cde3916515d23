using System;
namespace no.fast.dsinterfaces.anchortext {
    ///<summary>This exception is used when the the server module
    ///cannot respond to a client request,
    ///possibly due to failing connections from the server module
    ///to other modules.</summary>
    public sealed class ServerUnavailableError : System.ApplicationException {
        ///<summary>@param What A short description of what is wrong.
        ///Please make sure this string is meaningful (give
        ///a hint to what is wrong, not just state the
        ///name of the exception again</summary>
        private string What;
        ///<summary>Exception with no arguments.
        ///The description will not be filled in.</summary>
        public ServerUnavailableError() {}
        ///<summary>Exception with simple string wargument.</summary>
        ///<param name="What">The description of the error.</param>
        public ServerUnavailableError(string What) {
            // This sets only What. Exception.Message keeps its default text, and the parameterless
            // constructor leaves What null, so read the description through GetWhat.
            this.What=What;
        }
        ///<summary>Getter method for the <c>What</c> field.
        ///@returns the value of the field <c>What</c> </summary>
        public string GetWhat() {return What;}
        ///<summary>Setter method for the <c>What</c> field.
        ///@param What The new value of the field <c>What</c></summary>
        public void SetWhat(string What) {this.What=What;}
    }
}
