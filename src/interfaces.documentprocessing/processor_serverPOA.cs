/*
 * Serves the processor_server interface on the CORBA side. The ORB calls the instance Invoke_ with
 * an operation name, which is looked up in the static _methods table to get a pair {dispatch
 * group, method index}. The static Invoke_ then unmarshals that operation's batch from the input
 * stream, calls the matching abstract method on the subclass and builds the reply. A
 * system_resource_error thrown by the subclass is written back as an exception reply, and any
 * other exception leaves Invoke_ unhandled.
 */
using System;
using System.Collections;

namespace interfaces.documentprocessing {

    using PortableServer;
    using CORBA;

    public abstract class processor_serverPOA : PortableServer.Servant, processor_serverOperations {

        //
        // IDL:interfaces/documentprocessing/processor_server:1.1
        //
        private static string[] __ids = { "IDL:interfaces/documentprocessing/processor_server:1.1"};

        //
        // Unique table of methods. We store the position
        // of each method just in case poa (stupidly) assigned
        // two operations with the same name to the same CORBA.Object
        private static Hashtable _methods = new Hashtable();
        static processor_serverPOA()
         {
            // Each value is {group, index}: the group selects the switch in the instance Invoke_
            // and the index selects the case in the static Invoke_, so "update_documents" reaches
            // case 1. Hashtable.Add throws on a duplicate key, so the operation names must stay
            // distinct.
            _methods.Add ("add_documents", new int[]{0, 0});
            _methods.Add ("update_documents", new int[]{0, 1});
            _methods.Add ("remove_documents", new int[]{0, 2});
        }

        //
        // Main Invoke loop
        // 
        public override OutputStream Invoke_(string opName, InputStream input, 
            ResponseHandler handler){

                // Hashtable returns null for an unknown key, so an operation name not in the table
                // ends as BAD_OPERATION rather than as a cast or index error.
                int [] method = (int []) _methods[opName];
                if (method == null) throw new BAD_OPERATION ();

                switch (method[0]) {

                case 0:
                   return Invoke_(this, method[1], input, handler);
                  
                }
                // Reached only for a group other than 0, and every entry in _methods uses group 0.
                throw new BAD_OPERATION ();
             }

        //
        // processor_server operations
        //
        public abstract void AddDocuments(byte[] documents);
        public abstract void UpdateDocuments(byte[] documents);
        public abstract void RemoveDocuments(byte[] doc_ids);

        //
        // _this() method
        //
        public processor_server This_ () {
             return processor_serverHelper.Narrow (ThisObject_ ());
        }

        //
        // GetAllInterfaces method
        //
        public override string[] GetAllInterfaces_(POA poa, byte[] objectId){
          // The same single repository id is returned whatever POA or object id is passed.
          return __ids;
        }

        // server side invoke. Invokes the appropriate method of
        // the object implementation
        //
        public static OutputStream Invoke_(processor_serverOperations _self, 
            int _method_id, InputStream input, ResponseHandler _handler){

            OutputStream output = null;

            switch (_method_id) {
                // add_documents
                case 0: {
		    
		    try {
		    
		        byte[] documents= torrero.documentmessagesNS.document_batchHelper.Read(input);
		        
		        _self.AddDocuments(documents);
		        // The normal reply is created only after AddDocuments returns; if it throws, the
		        // catch below builds an exception reply instead.
		        output = _handler.CreateReply();
		    }
		    
		    catch (system_resource_error ex) {
		        // The exception reply is created first and the exception body is then marshalled
		        // into it; other exception types are not caught here and propagate to the caller
		        // of Invoke_.
		        output = _handler.CreateExceptionReply();
		        system_resource_errorHelper.Write(output, ex);
		    }

                    
                    
                }
                return output;
                // update_documents
                case 1: {
		    
		    try {
		    
		        byte[] documents= torrero.documentmessagesNS.document_batchHelper.Read(input);
		        
		        _self.UpdateDocuments(documents);
		        output = _handler.CreateReply();
		    }
		    
		    catch (system_resource_error ex) {
		        output = _handler.CreateExceptionReply();
		        system_resource_errorHelper.Write(output, ex);
		    }

                    
                    
                }
                return output;
                // remove_documents
                case 2: {
		    
		    try {
		    
		        // Removal reads a batch of ids with a different helper from the add and update
		        // cases, which read a document batch.
		        byte[] doc_ids= torrero.documentmessagesNS.document_id_batchHelper.Read(input);
		        
		        _self.RemoveDocuments(doc_ids);
		        output = _handler.CreateReply();
		    }
		    
		    catch (system_resource_error ex) {
		        output = _handler.CreateExceptionReply();
		        system_resource_errorHelper.Write(output, ex);
		    }

                    
                    
                }
                return output;
                default:
                    // Any index outside 0 to 2 ends here.
                    throw new BAD_OPERATION ();
            }
        }
    };
}
