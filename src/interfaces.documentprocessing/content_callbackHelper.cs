using System;
using System.Collections;

namespace interfaces.documentprocessing {
    /// <summary>
    /// Converts CORBA object references to content_callback and moves them through streams and Any
    /// values.
    /// </summary>
    public sealed class content_callbackHelper : CORBA.InterfaceHelper {
        #region Type ID
        #endregion
        #region Constructor
        /// <summary>
        /// Registers this assembly with the ORB before any helper member runs, so the marshaling
        /// stub types in it are known.
        /// </summary>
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
        /// <summary>
        /// A null reference narrows to null. With is_a false, an object that is not a plain local
        /// implementation is asked whether it supports this repository id, and BAD_PARAM is thrown
        /// if not. UncheckedNarrow skips that check.
        /// </summary>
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
            // Otherwise a new stub takes over the given object's delegate, so both refer to the
            // same target.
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
            // Unchecked narrow, because ReadObject is already told to build the stub type for this
            // interface.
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
            CORBA.Object _tmpObj = any.ExtractObject();
            // Checked narrow, so extracting can involve an is-a query on the object.
            return content_callbackHelper.Narrow(_tmpObj);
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
            // The checked narrow compares against this exact string, version suffix included.
            return "IDL:interfaces/documentprocessing/content_callback:1.1";
        }
        #endregion
    }
}
