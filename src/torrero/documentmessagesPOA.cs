/*
 * Server-side base class for documentmessages servants. Invoke_ routes incoming calls through a
 * table that maps an operation name to an index pair.
 */
using System;
using System.Collections;

namespace torrero {
    public abstract class documentmessagesPOA
          : PortableServer.Servant
          , documentmessagesOperations {
        #region Constructor
        protected documentmessagesPOA () {}
        #endregion
        #region This_
        public documentmessages This_ () {
            // Narrows the object reference for this servant to the documentmessages interface.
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
            // The table maps each operation name to an int array. Element 0 selects the interface
            // that declares the operation, and element 1 is the method number passed to the static
            // Invoke_. A name missing from the table raises BAD_OPERATION.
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
            // No method ids are handled here, so the output stream stays null for any id.
            CORBA.OutputStream _output = null;
            return _output;
        }
        #endregion
    }    // class documentmessagesPOA
}
