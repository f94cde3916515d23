/*
 * Server-side base class for db_random_read servants. A subclass supplies Get, GetList, HasKey and
 * HasKeylist, and the ORB calls the instance Invoke_ with the operation name and argument stream.
 * That method looks the name up in a static table. The static Invoke_ then decodes the arguments,
 * calls the servant, and writes a normal reply or an exception reply through the ResponseHandler.
 */
using System.Collections;
using PortableServer;
namespace interfaces.storageservice
{
  public abstract class db_random_readPOA : PortableServer.Servant, db_random_readOperations
  {
    /// <summary>
    /// Returns this servant's own object reference, narrowed to db_random_read through the checked
    /// Narrow.
    /// </summary>
    public db_random_read This_()
    {
      return db_random_readHelper.Narrow (base.ThisObject_());
    }
    
    public override string[] GetAllInterfaces_ (PortableServer.POA poa, byte[] objectId)
    {
      return __ids;
    }
    
    public override CORBA.OutputStream Invoke_ (string opName, CORBA.InputStream input, PortableServer.ResponseHandler handler)
    {
      // Each table entry is {interface index, method index}. For "get_list" the entry {0, 1}
      // selects case 0 here and passes 1 to the static Invoke_. An unknown name, or an interface
      // index other than 0, raises BAD_OPERATION.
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
    /// Because it is static and takes the servant as a parameter, this can dispatch for any
    /// db_random_readOperations implementation, not only subclasses of this class.
    /// </summary>
    public static CORBA.OutputStream Invoke_ (interfaces.storageservice.db_random_readOperations _self, int _method_id, CORBA.InputStream input, PortableServer.ResponseHandler _handler)
    {
      CORBA.OutputStream _output = null;
      switch (_method_id) {
        case 0:
        {
          // Get
          try {
            string key = input.ReadString ();
            byte[] ret_ = _self.Get (key);
            _output = _handler.CreateReply ();
            torrero.storageserviceNS.db_recordsetHelper.Write(_output, ret_);
          } catch (interfaces.storageservice.key_not_found _exception) {
            _output = _handler.CreateExceptionReply ();
            interfaces.storageservice.key_not_foundHelper.Write(_output, _exception);
          } catch (interfaces.storageservice.internal_error _exception) {
            _output = _handler.CreateExceptionReply ();
            interfaces.storageservice.internal_errorHelper.Write(_output, _exception);
          }
          
          return _output;
        }
        case 1:
        {
          // GetList
          try {
            byte[] keys = torrero.storageserviceNS.db_keylistHelper.Read(input);
            byte[] ret_ = _self.GetList (keys);
            _output = _handler.CreateReply ();
            torrero.storageserviceNS.db_recordsetlistHelper.Write(_output, ret_);
          } catch (interfaces.storageservice.key_not_found _exception) {
            _output = _handler.CreateExceptionReply ();
            interfaces.storageservice.key_not_foundHelper.Write(_output, _exception);
          } catch (interfaces.storageservice.internal_error _exception) {
            _output = _handler.CreateExceptionReply ();
            interfaces.storageservice.internal_errorHelper.Write(_output, _exception);
          }
          
          return _output;
        }
        case 2:
        {
          // HasKey
          string key = input.ReadString ();
          // HasKey and HasKeylist catch nothing here, so any exception from the servant propagates
          // to the caller of Invoke_.
          bool ret_ = _self.HasKey (key);
          _output = _handler.CreateReply ();
          _output.WriteBoolean (ret_);
          
          return _output;
        }
        case 3:
        {
          // HasKeylist
          byte[] keys = torrero.storageserviceNS.db_keylistHelper.Read(input);
          byte[] ret_ = _self.HasKeylist (keys);
          _output = _handler.CreateReply ();
          torrero.storageserviceNS.db_keylistHelper.Write(_output, ret_);
          
          return _output;
        }
        default:
          throw new CORBA.BAD_OPERATION ();
      }
    }
    
    public abstract byte[] Get (string key);
    
    public abstract byte[] GetList (byte[] keys);
    
    public abstract bool HasKey (string key);
    
    public abstract byte[] HasKeylist (byte[] keys);
    
    
    

    protected db_random_readPOA()
    {
    } // ctor

    /// <summary>
    /// Fills the repository ids and the dispatch table before first use. The four names must match
    /// the operation names the marshaling stub passes to Request_.
    /// </summary>
    static db_random_readPOA()
    {
      __ids = new string [] {"IDL:interfaces/storageservice/db_random_read:1.1"};
      _methods = new Hashtable ();
      _methods.Add ("get", new int [] {0, 0});
      _methods.Add ("get_list", new int [] {0, 1});
      _methods.Add ("has_key", new int [] {0, 2});
      _methods.Add ("has_keylist", new int [] {0, 3});
    }
    
    private static string[] __ids;
    private static System.Collections.Hashtable _methods;
 } // class db_random_readPOA
} // interfaces.storageservice
