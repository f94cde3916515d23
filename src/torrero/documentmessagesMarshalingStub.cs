/*
 * Client-side stub for the documentmessages interface. It reports a single repository id and
 * exposes the operations interface type through OperationsClass_.
 */
using System;
using System.Collections;

namespace torrero {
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
