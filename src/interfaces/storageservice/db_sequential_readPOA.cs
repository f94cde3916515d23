/*
 * Server-side base class for db_sequential_read servants. Subclasses implement First, Next, Last,
 * Length and Close, and the ORB hands each incoming request to the instance Invoke_. The operation
 * name is looked up in a static table filled by the static constructor. The static Invoke_ then
 * switches on the method index, calls the servant and writes the reply through the
 * ResponseHandler. First, Next and Last send their record through db_recordsetHelper and turn
 * stop_iteration and internal_error into exception replies.
 */
using System.Collections;
using PortableServer;
namespace interfaces.storageservice
{
  public abstract class db_sequential_readPOA : PortableServer.Servant, db_sequential_readOperations
  {
    /// <summary>
    /// Gives the servant's own reference as a db_sequential_read, through the checked Narrow of
    /// db_sequential_readHelper.
    /// </summary>
    public db_sequential_read This_()
    {
      return db_sequential_readHelper.Narrow (base.ThisObject_());
    }
    
    public override string[] GetAllInterfaces_ (PortableServer.POA poa, byte[] objectId)
    {
      return __ids;
    }
    
    public override CORBA.OutputStream Invoke_ (string opName, CORBA.InputStream input, PortableServer.ResponseHandler handler)
    {
      // Table entries are {interface index, method index}, so "length" maps to {0, 3} and reaches
      // case 3 below. A missing name, or any interface index other than 0, ends in BAD_OPERATION.
      int[] config = (int[]) _methods [opName];
      if (config == null)
        throw new CORBA.BAD_OPERATION ();
      switch (config [0]) {
        case 0:
          return Invoke_ (this, config[1], input, handler);
      }
      
      throw new CORBA.BAD_OPERATION ();
    }
    
    
    /// <summary>
    /// Static so that any db_sequential_readOperations implementation can be dispatched. None of
    /// the five operations reads arguments from input.
    /// </summary>
    public static CORBA.OutputStream Invoke_ (interfaces.storageservice.db_sequential_readOperations _self, int _method_id, CORBA.InputStream input, PortableServer.ResponseHandler _handler)
    {
      CORBA.OutputStream _output = null;
      switch (_method_id) {
        case 0:
        {
          // First
          try {
            byte[] ret_ = _self.First ();
            _output = _handler.CreateReply ();
            torrero.storageserviceNS.db_recordsetHelper.Write(_output, ret_);
          } catch (interfaces.storageservice.internal_error _exception) {
            _output = _handler.CreateExceptionReply ();
            interfaces.storageservice.internal_errorHelper.Write(_output, _exception);
          } catch (interfaces.storageservice.stop_iteration _exception) {
            _output = _handler.CreateExceptionReply ();
            interfaces.storageservice.stop_iterationHelper.Write(_output, _exception);
          }
          
          return _output;
        }
        case 1:
        {
          // Next
          try {
            byte[] ret_ = _self.Next ();
            _output = _handler.CreateReply ();
            torrero.storageserviceNS.db_recordsetHelper.Write(_output, ret_);
          } catch (interfaces.storageservice.stop_iteration _exception) {
            _output = _handler.CreateExceptionReply ();
            interfaces.storageservice.stop_iterationHelper.Write(_output, _exception);
          } catch (interfaces.storageservice.internal_error _exception) {
            _output = _handler.CreateExceptionReply ();
            interfaces.storageservice.internal_errorHelper.Write(_output, _exception);
          }
          
          return _output;
        }
        case 2:
        {
          // Last
          try {
            byte[] ret_ = _self.Last ();
            _output = _handler.CreateReply ();
            torrero.storageserviceNS.db_recordsetHelper.Write(_output, ret_);
          } catch (interfaces.storageservice.internal_error _exception) {
            _output = _handler.CreateExceptionReply ();
            interfaces.storageservice.internal_errorHelper.Write(_output, _exception);
          } catch (interfaces.storageservice.stop_iteration _exception) {
            _output = _handler.CreateExceptionReply ();
            interfaces.storageservice.stop_iterationHelper.Write(_output, _exception);
          }
          
          return _output;
        }
        // Length and Close have no catch, so any exception from the servant leaves Invoke_ instead
        // of becoming an exception reply.
        case 3:
        {
          // Length
          int ret_ = _self.Length ();
          _output = _handler.CreateReply ();
          _output.WriteUlong (ret_);
          
          return _output;
        }
        case 4:
        {
          // Close
          _self.Close ();
          // Close answers with a normal reply that has no body.
          _output = _handler.CreateReply ();
          
          return _output;
        }
        default:
          throw new CORBA.BAD_OPERATION ();
      }
    }
    
    public abstract byte[] First ();
    
    public abstract byte[] Next ();
    
    public abstract byte[] Last();
    
    public abstract int Length ();
    
    public abstract void Close ();



    protected db_sequential_readPOA()
    {
    } // ctor

    /// <summary>
    /// Registers the five operation names with method indexes 0 to 4, matching the switch cases in
    /// the static Invoke_. The names must equal those the client sends.
    /// </summary>
    static db_sequential_readPOA()
    {
      __ids = new string [] {"IDL:interfaces/storageservice/db_sequential_read:1.1"};
      _methods = new Hashtable ();
      _methods.Add ("first", new int [] {0, 0});
      _methods.Add ("next", new int [] {0, 1});
      _methods.Add ("last", new int [] {0, 2});
      _methods.Add ("length", new int [] {0, 3});
      _methods.Add ("close", new int [] {0, 4});
    }
    
    private static string[] __ids;
    private static System.Collections.Hashtable _methods;
 } // class db_sequential_readPOA
} // interfaces.storageservice
