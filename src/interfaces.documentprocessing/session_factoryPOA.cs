/*
 * Dispatches session_factory requests. An operation name is mapped through _methods to an index,
 * and the static Invoke_ unmarshals the arguments, calls CreateSession or DestroySession on the
 * subclass and marshals the reply. create_session returns a session object reference written with
 * sessionHelper, while destroy_session sends an empty reply. Neither case catches exceptions.
 */
using System;
using System.Collections;

namespace interfaces.documentprocessing {

    using PortableServer;
    using CORBA;

    public abstract class session_factoryPOA : PortableServer.Servant, session_factoryOperations {

        //
        // IDL:interfaces/documentprocessing/session_factory:1.1
        //
        private static string[] __ids = { "IDL:interfaces/documentprocessing/session_factory:1.1"};

        //
        // Unique table of methods. We store the position
        // of each method just in case poa (stupidly) assigned
        // two operations with the same name to the same CORBA.Object
        private static Hashtable _methods = new Hashtable();
        static session_factoryPOA()
         {
            _methods.Add ("create_session", new int[]{0, 0});
            // Each value is {group, index}; destroy_session is index 1.
            _methods.Add ("destroy_session", new int[]{0, 1});
        }

        //
        // Main Invoke loop
        // 
        public override OutputStream Invoke_(string opName, InputStream input, 
            ResponseHandler handler){

                int [] method = (int []) _methods[opName];
                if (method == null) throw new BAD_OPERATION ();

                switch (method[0]) {

                case 0:
                   return Invoke_(this, method[1], input, handler);
                  
                }
                throw new BAD_OPERATION ();
             }

        //
        // session_factory operations
        //
        public abstract session CreateSession(content_callback callback, byte[] callback_options, int priority);
        public abstract void DestroySession(string id);

        //
        // _this() method
        //
        public session_factory This_ () {
             return session_factoryHelper.Narrow (ThisObject_ ());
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
        public static OutputStream Invoke_(session_factoryOperations _self, 
            int _method_id, InputStream input, ResponseHandler _handler){

            OutputStream output = null;

            switch (_method_id) {
                // create_session
                case 0: {
		    
		    // Arguments are read in declared order: callback reference, packed callback options,
		    // then priority as a 32-bit IDL long.
		    content_callback callback= content_callbackHelper.Read(input);
		    byte[] callback_options= torrero.documentmessagesNS.content_callback_optionsHelper.Read(input);
		    int priority = input.ReadLong();
		    
                    // The session is obtained before the reply is created, so an exception from
                    // CreateSession leaves no reply and propagates out of Invoke_.
                    session _session = _self.CreateSession(callback, callback_options, priority);
                    output = _handler.CreateReply();
                    // The returned session is marshalled as an object reference, so the client
                    // receives a remote reference rather than a copy of the session.
                    sessionHelper.Write(output, _session);
                }
                return output;
                // destroy_session
                case 1: {
		    // destroy_session takes only the session id string.
		    string id = input.ReadString();
                    _self.DestroySession(id);
                    output = _handler.CreateReply();
                }
                return output;
                default:
                    throw new BAD_OPERATION ();
            }
        }
    };
}
