/*
 * Dispatches incoming procserver_handler requests. The instance Invoke_ maps an operation name
 * through _methods to an index, and the static Invoke_ unmarshals that operation's arguments,
 * calls the abstract method on the subclass and returns an empty normal reply. None of the three
 * cases catches anything, so any exception thrown while reading arguments or inside the
 * implementation propagates out of Invoke_.
 */
using System;
using System.Collections;

namespace interfaces.documentprocessing {

    using PortableServer;
    using CORBA;

    public abstract class procserver_handlerPOA : PortableServer.Servant, procserver_handlerOperations {

        //
        // IDL:interfaces/documentprocessing/procserver_handler:1.1
        //
        private static string[] __ids = { "IDL:interfaces/documentprocessing/procserver_handler:1.1"};

        //
        // Unique table of methods. We store the position
        // of each method just in case poa (stupidly) assigned
        // two operations with the same name to the same CORBA.Object
        private static Hashtable _methods = new Hashtable();
        static procserver_handlerPOA()
         {
            // Values are {group, index} as used by the two Invoke_ methods, so "available" reaches
            // case 1.
            _methods.Add ("register_procserver", new int[]{0, 0});
            _methods.Add ("available", new int[]{0, 1});
            _methods.Add ("flush_pipelines", new int[]{0, 2});
        }

        //
        // Main Invoke loop
        // 
        public override OutputStream Invoke_(string opName, InputStream input, 
            ResponseHandler handler){

                // An unknown name gives null from the Hashtable and so BAD_OPERATION.
                int [] method = (int []) _methods[opName];
                if (method == null) throw new BAD_OPERATION ();

                switch (method[0]) {

                case 0:
                   return Invoke_(this, method[1], input, handler);
                  
                }
                throw new BAD_OPERATION ();
             }

        //
        // procserver_handler operations
        //
        public abstract void RegisterProcserver(interfaces.documentprocessing.processor_server procserver, string name, int priority);
        public abstract void Available(string name);
        public abstract void FlushPipelines();

        //
        // _this() method
        //
        public procserver_handler This_ () {
             // Narrow turns the object reference of this activated servant into the typed
             // procserver_handler reference.
             return procserver_handlerHelper.Narrow (ThisObject_ ());
        }

        //
        // GetAllInterfaces method
        //
        public override string[] GetAllInterfaces_(POA poa, byte[] objectId){
          return __ids;
        }

        // server side invoke. Invokes the appropriate method of
        // the object implementation
        //
        public static OutputStream Invoke_(procserver_handlerOperations _self, 
            int _method_id, InputStream input, ResponseHandler _handler){

            OutputStream output = null;

            switch (_method_id) {
                // register_procserver
                case 0: {
		    
		    // Arguments are read in their declared order: object reference, then name, then
		    // priority. Reading them in any other order would misread the stream.
		    interfaces.documentprocessing.processor_server procserver= interfaces.documentprocessing.processor_serverHelper.Read(input);
		    string name = input.ReadString();
		    // ReadLong reads an IDL long, which maps to the 32-bit int that RegisterProcserver
		    // takes.
		    int priority = input.ReadLong();
                    _self.RegisterProcserver(procserver, name, priority);
                    output = _handler.CreateReply();
                }
                return output;
                // available
                case 1: {
		    string name = input.ReadString();
                    _self.Available(name);
                    output = _handler.CreateReply();
                }
                return output;
                // flush_pipelines
                case 2: {
                    // flush_pipelines carries no arguments, so nothing is read from input before
                    // the call.
                    _self.FlushPipelines();
                    output = _handler.CreateReply();
                }
                return output;
                default:
                    throw new BAD_OPERATION ();
            }
        }
    };
}
