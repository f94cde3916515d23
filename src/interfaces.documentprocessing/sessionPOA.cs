/*
 * Dispatches requests for the session interface to a subclass. The instance Invoke_ resolves the
 * operation name through _methods. The static Invoke_ then reads the arguments, calls
 * AddDocuments, UpdateDocuments, RemoveDocuments or GetSessionId and builds the reply. Each of the
 * three batch operations catches configuration_error, service_unavailable and batch_format_error
 * and marshals them into an exception reply through their helpers. get_session_id catches nothing
 * and writes its string result into a normal reply. Batch payloads stay raw byte arrays read by
 * the document batch and document id batch helpers.
 */
using System;
using System.Collections;

namespace interfaces.documentprocessing {

    using PortableServer;
    using CORBA;

    public abstract class sessionPOA : PortableServer.Servant, sessionOperations {

        //
        // IDL:interfaces/documentprocessing/session:1.1
        //
        private static string[] __ids = { "IDL:interfaces/documentprocessing/session:1.1"};

        //
        // Unique table of methods. We store the position
        // of each method just in case poa (stupidly) assigned
        // two operations with the same name to the same CORBA.Object
        private static Hashtable _methods = new Hashtable();
        static sessionPOA()
         {
            _methods.Add ("add_documents", new int[]{0, 0});
            _methods.Add ("update_documents", new int[]{0, 1});
            _methods.Add ("remove_documents", new int[]{0, 2});
            // get_session_id is index 3, the only case that returns a value.
            _methods.Add ("get_session_id", new int[]{0, 3});
        }

        //
        // Main Invoke loop
        // 
        public override OutputStream Invoke_(string opName, InputStream input, 
            ResponseHandler handler){

                // Null from the table for an unknown name leads to BAD_OPERATION.
                int [] method = (int []) _methods[opName];
                if (method == null) throw new BAD_OPERATION ();

                switch (method[0]) {

                case 0:
                   return Invoke_(this, method[1], input, handler);
                  
                }
                // Every table entry uses group 0, so this line is reached only for a group with no
                // case.
                throw new BAD_OPERATION ();
             }

        //
        // session operations
        //
        public abstract void AddDocuments(byte[] documents);
        public abstract void UpdateDocuments(byte[] documents);
        public abstract void RemoveDocuments(byte[] doc_ids);
        public abstract string GetSessionId();

        //
        // _this() method
        //
        public session This_ () {
             return sessionHelper.Narrow (ThisObject_ ());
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
        public static OutputStream Invoke_(sessionOperations _self, 
            int _method_id, InputStream input, ResponseHandler _handler){

            OutputStream output = null;

            switch (_method_id) {
                // add_documents
                case 0: {
		    
		    try {
		    
		        byte[] documents= torrero.documentmessagesNS.document_batchHelper.Read(input);
		        
		        _self.AddDocuments(documents);
		        // Created only when AddDocuments returns normally; if it throws one of the three
		        // caught types, the matching catch builds an exception reply instead.
		        output = _handler.CreateReply();
		    }
		    
		    catch (configuration_error ex) {
		        // Each handler creates the exception reply and then writes the exception into it
		        // with its own helper. None of the three types derives from another, so the catch
		        // order, which differs between cases, does not change which handler runs.
		        output = _handler.CreateExceptionReply();
		        configuration_errorHelper.Write(output, ex);
		    }

                    catch (service_unavailable ex) {
		        output = _handler.CreateExceptionReply();
		        service_unavailableHelper.Write(output, ex);
		    }

                    catch (batch_format_error ex) {
		        output = _handler.CreateExceptionReply();
		        batch_format_errorHelper.Write(output, ex);
		    }

                    
                    
                }
                return output;
                // update_documents
                case 1: {
		    
		    try {
		    
		        // Update reads the same document batch format as add.
		        byte[] documents= torrero.documentmessagesNS.document_batchHelper.Read(input);
		        
		        _self.UpdateDocuments(documents);
		        output = _handler.CreateReply();
		    }
		    
		    catch (service_unavailable ex) {
		        output = _handler.CreateExceptionReply();
		        service_unavailableHelper.Write(output, ex);
		    }

                    catch (configuration_error ex) {
		        output = _handler.CreateExceptionReply();
		        configuration_errorHelper.Write(output, ex);
		    }

                    catch (batch_format_error ex) {
		        output = _handler.CreateExceptionReply();
		        batch_format_errorHelper.Write(output, ex);
		    }

                    
                    
                }
                return output;
                // remove_documents
                case 2: {
		    
		    try {
		    
		        // Remove reads a batch of document ids, not documents.
		        byte[] doc_ids= torrero.documentmessagesNS.document_id_batchHelper.Read(input);
		        
		        _self.RemoveDocuments(doc_ids);
		        output = _handler.CreateReply();
		    }
		    
		    catch (batch_format_error ex) {
		        output = _handler.CreateExceptionReply();
		        batch_format_errorHelper.Write(output, ex);
		    }

                    catch (service_unavailable ex) {
		        output = _handler.CreateExceptionReply();
		        service_unavailableHelper.Write(output, ex);
		    }

                    catch (configuration_error ex) {
		        output = _handler.CreateExceptionReply();
		        configuration_errorHelper.Write(output, ex);
		    }

                    
                    
                }
                return output;
                // get_session_id
                case 3: {
                    // The implementation is called before the reply is created and the result is
                    // written into the reply afterwards; an exception from GetSessionId propagates
                    // with no reply built.
                    string __result = _self.GetSessionId();
                    output = _handler.CreateReply();
                    output.WriteString(__result);
                }
                return output;
                default:
                    // Any index outside 0 to 3 ends here.
                    throw new BAD_OPERATION ();
            }
        }
    };
}
