using System;
using System.Collections;
using interfaces.indexing;


namespace interfaces.indexing {
  /// <summary>
  ///  Generated from IDL interface "session"
  /// </summary>


  public abstract class sessionPOA
    : PortableServer.Servant
    , sessionOperations

  {

    /// <summary>
    /// WRITE INTERFACE
    ///
    /// Attribute: "ClientId" _get operation
    /// </summary>
    public abstract
	int GetClientId();

    /// <summary>
    /// Attribute: "CurrentUid" _get operation
    /// </summary>
    public abstract
	long GetCurrentUid();

    /// <summary>
    /// "UpdateDocuments" operation 
    /// Add and/or replace documents in a session.
    /// </summary>
    public abstract
	void UpdateDocuments(
	    long uid, 
	    byte[] docs
	);

    /// <summary>
    /// "RemoveDocuments" operation 
    /// Remove documents from the current session.
    /// </summary>
    public abstract
	void RemoveDocuments(
	    long uid, 
	    byte[] doc_ids
	);

    /// <summary>
    /// "GetDocument" operation 
    /// This method requests a stored document from the indexer.
    /// </summary>
    public abstract
	void GetDocument(
	    byte[] doc_id, 
	    indexer_callback callback
	);

    /// <summary>
    /// "RemoveCollection" operation 
    /// This method removes a collection from the current session.
    /// </summary>
    public abstract
	void RemoveCollection(
	    long uid, 
	    string collection
	);

    /// <summary>
    /// "PartialUpdate" operation 
    /// Update the document attributes defining the documents.
    /// </summary>
    public abstract
	void PartialUpdate(
	    long uid, 
	    byte[] updates
	);

    /// This method returns this POA's reference.
    public session This_() {
      // Narrows the object reference the POA holds for this servant to the session type.
      return sessionHelper.Narrow(ThisObject_());
    }

    // Type-specific CORBA::Object operations
    // (inherited from CORBA.Object)


    // ids for types-supported interface
    private static string[] __ids = {
      "IDL:interfaces/indexing/session:1.2", 
    };

    // returns all interfaces supported 
    public override string[] GetAllInterfaces_(PortableServer.POA poa, byte[] objectId) {
      // The version in this id matches the "1.2" that SessionFactory and SessionServantHandle use
      // for the session interface, so change all three together.
      return __ids;
    }

    // dispatch hash table
    private static Hashtable _methods = new Hashtable ();

    /// <summary>
    /// Keys are the operation names as they arrive on the wire, and attributes use a get_ prefix.
    /// The first element selects the interface, and only 0 exists. The second element is the case
    /// number in the static Invoke_. Hashtable.Add throws on a duplicate key, so a repeated name
    /// fails type initialization.
    /// </summary>
    static sessionPOA() {
      _methods.Add ("get_client_id", new int[2]{ 0,0});
      _methods.Add ("get_current_uid", new int[2]{ 0,1});
      _methods.Add ("update_documents", new int[2]{ 0,2});
      _methods.Add ("remove_documents", new int[2]{ 0,3});
      _methods.Add ("get_document", new int[2]{ 0,4});
      _methods.Add ("remove_collection", new int[2]{ 0,5});
      _methods.Add ("partial_update", new int[2]{ 0,6});
    }

    /// <summary>
    /// This method dispatches all of the operation and attribute 
    /// invocations that the ORB receives to the appropriate methods 
    /// defined in the interface.
    /// </summary> 
    public override CORBA.OutputStream Invoke_ (string opName, CORBA.InputStream input, PortableServer.ResponseHandler handler) {
      // The Hashtable indexer returns null for an unknown key, so unregistered names reach the
      // BAD_OPERATION below instead of throwing here.
      int[] opInfo = (int[]) _methods [opName];
      if (opInfo == null)
	throw new CORBA.BAD_OPERATION();

      // Only interface slot 0 is ever registered, and any other value is rejected.
      switch (opInfo [0]) {
        case 0: break;
        default: throw new CORBA.BAD_OPERATION();
      }
      // The static overload works on any sessionOperations, so dispatch does not depend on this
      // servant class.
      return Invoke_((sessionOperations)this, opInfo [1], input, handler);
    }

    /// <summary>
    /// This method actually dispatches the execution to the appropriate 
    /// method in the interface. It is designed to aggregate all the 
    /// scattered comman code calls.
    /// </summary>
    public static CORBA.OutputStream Invoke_(sessionOperations _self, int _method_id, CORBA.InputStream input, PortableServer.ResponseHandler _handler) {

      CORBA.OutputStream _output = null;
      switch (_method_id) {
        case 0: {
          int _result = _self.GetClientId();


          _output = _handler.CreateReply();
          // The C# int goes out as an IDL long of 32 bits.
          _output.WriteLong (_result);


          break;
        }
 
        case 1: {
          long _result = _self.GetCurrentUid();


          _output = _handler.CreateReply();
          // The C# long goes out as an IDL long long of 64 bits, unlike the client id above.
          _output.WriteLonglong (_result);


          break;
        }
 
        case 2: {
          try {
            // Arguments are read in their marshalled order: uid first, then the batch. Swapping
            // the reads would misparse the stream.
            long _arg0 = input.ReadLonglong();
            byte[] _arg1 = torrero.documentmessagesNS.rts_document_batchHelper.Read(input);
            _self.UpdateDocuments( _arg0,  _arg1);


            // The reply is created only after the call returns, so a caught exception gets an
            // exception reply instead. Exceptions not listed below propagate out of Invoke_.
            _output = _handler.CreateReply();

          } catch (batch_format_error _exception) {
            _output = _handler.CreateExceptionReply();

            batch_format_errorHelper.Write(_output, _exception);
          } catch (internal_error _exception) {
            _output = _handler.CreateExceptionReply();

            internal_errorHelper.Write(_output, _exception);
          } catch (queue_full_error _exception) {
            _output = _handler.CreateExceptionReply();

            queue_full_errorHelper.Write(_output, _exception);
          }
          break;
        }
 
        case 3: {
          try {
            long _arg0 = input.ReadLonglong();
            byte[] _arg1 = torrero.documentmessagesNS.internal_document_id_batchHelper.Read(input);
            _self.RemoveDocuments( _arg0,  _arg1);


            _output = _handler.CreateReply();

          } catch (batch_format_error _exception) {
            _output = _handler.CreateExceptionReply();

            batch_format_errorHelper.Write(_output, _exception);
          } catch (internal_error _exception) {
            _output = _handler.CreateExceptionReply();

            internal_errorHelper.Write(_output, _exception);
          } catch (queue_full_error _exception) {
            _output = _handler.CreateExceptionReply();

            queue_full_errorHelper.Write(_output, _exception);
          }
          break;
        }
 
        // GetDocument does not map batch_format_error, and it passes the callback reference
        // straight to the implementation. The reply carries no result.
        case 4: {
          try {
            byte[] _arg0 = torrero.documentmessagesNS.internal_idHelper.Read(input);
            indexer_callback _arg1 = indexer_callbackHelper.Read(input);
            _self.GetDocument( _arg0,  _arg1);


            _output = _handler.CreateReply();

          } catch (internal_error _exception) {
            _output = _handler.CreateExceptionReply();

            internal_errorHelper.Write(_output, _exception);
          } catch (queue_full_error _exception) {
            _output = _handler.CreateExceptionReply();

            queue_full_errorHelper.Write(_output, _exception);
          }
          break;
        }
 
        // Only unknown_collection_error and queue_full_error are mapped here. An internal_error
        // from RemoveCollection is not turned into an exception reply.
        case 5: {
          try {
            long _arg0 = input.ReadLonglong();
            string _arg1 = input.ReadString();
            _self.RemoveCollection( _arg0,  _arg1);


            _output = _handler.CreateReply();

          } catch (unknown_collection_error _exception) {
            _output = _handler.CreateExceptionReply();

            unknown_collection_errorHelper.Write(_output, _exception);
          } catch (queue_full_error _exception) {
            _output = _handler.CreateExceptionReply();

            queue_full_errorHelper.Write(_output, _exception);
          }
          break;
        }
 
        case 6: {
          try {
            long _arg0 = input.ReadLonglong();
            byte[] _arg1 = torrero.documentmessagesNS.internal_partial_update_batchHelper.Read(input);
            _self.PartialUpdate( _arg0,  _arg1);


            _output = _handler.CreateReply();

          } catch (batch_format_error _exception) {
            _output = _handler.CreateExceptionReply();

            batch_format_errorHelper.Write(_output, _exception);
          } catch (internal_error _exception) {
            _output = _handler.CreateExceptionReply();

            internal_errorHelper.Write(_output, _exception);
          } catch (queue_full_error _exception) {
            _output = _handler.CreateExceptionReply();

            queue_full_errorHelper.Write(_output, _exception);
          }
          break;
        }
 
        // An id not registered in _methods is rejected.
        default:
          throw new CORBA.BAD_OPERATION();
      }
      return _output;
    }

  }

}
