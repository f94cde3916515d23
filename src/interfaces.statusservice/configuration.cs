/*
 * Gives clients a typed CORBA reference for the configuration interface: configurationHelper turns
 * generic object references into that type, moves them through streams and Any values, and builds
 * the interface TypeCode on first use. Narrow is the shared path; Read passes is_a as true and so
 * skips the remote type check, while Extract uses the checked form. The static constructor
 * registers this assembly with the ORB before any static member of the helper runs.
 */
namespace interfaces
{
  namespace statusservice
  {
    public interface configuration : CORBA.Object, configurationOperations
    {
    }

    public class configurationRemotingProxy : System.MarshalByRefObject, configuration
    {
      public configurationRemotingProxy()
      {
        throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
      }

      public void SetConfiguration(int sscount, int ftlevel)
      {
        throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
      }

      public void StatusChange(int id, bool up)
      {
        throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
      }

      public void Shutdown()
      {
        throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
      }

      public void SetIndexEngineConfig(int index_column_count)
      {
        throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
      }

      public void IndexEngineStatusChange(int rts_column, bool up)
      {
        throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
      }

    }

    public sealed class configurationHelper : CORBA.InterfaceHelper
    {
      static configurationHelper()
      {
        CORBA.ORB orb = CORBA.ORB.Init();
        orb.RegisterAssembly(typeof(configurationHelper).Assembly);
      }

      /// <summary>
      /// Cached interface TypeCode; null until GetTypeCode first builds it.
      /// </summary>
      private static CORBA.TypeCode _type;

      public static configuration Narrow(CORBA.Object obj)
      {
        return Narrow(obj, false);
      }

      public static configuration UncheckedNarrow(CORBA.Object obj)
      {
        return Narrow(obj, true);
      }

      /// <summary>
      /// is_a true means the caller already vouches for the type, so the remote IsA_ query is
      /// skipped. A local object that already implements configuration is returned as is; a
      /// transparent proxy is cast once the type is accepted; any other accepted object is wrapped
      /// in a new stub sharing its delegate. A null input gives null, and a rejected type raises
      /// BAD_PARAM.
      /// </summary>
      private static configuration Narrow(CORBA.Object obj, bool is_a)
      {
        if (obj == null)
        {
          return null;
        }

        bool remote = System.Runtime.Remoting.RemotingServices.IsTransparentProxy(obj);
        if (!remote)
        {
          configuration target = obj as configuration;
          if (target != null)
            return target;
        }

        if (is_a || ((CORBA.ObjectOperations)obj).IsA_(GetRepId()))
        {
          if (remote)
            return (configuration)obj;

          CORBA.ObjectImpl local = (CORBA.ObjectImpl)obj;
          configurationMarshalingStub proxy = new configurationMarshalingStub();
          CORBA.Delegate del = local.GetDelegate_();
          proxy.SetDelegate_(del);
          return proxy;
        }

        throw new CORBA.BAD_PARAM();
      }

      public string GetRepId_()
      {
        return GetRepId();
      }

      public CORBA.Object UncheckedNarrow_(CORBA.Object obj)
      {
        return UncheckedNarrow(obj);
      }

      public static configuration Read(CORBA.InputStream input)
      {
        return Narrow(input.ReadObject(typeof(configurationMarshalingStub)), true);
      }

      public static void Write(CORBA.OutputStream output, configuration value)
      {
        output.WriteObject(value);
      }

      public static void Insert(CORBA.Any any, configuration value)
      {
        any.InsertObject(value, GetTypeCode());
      }

      public static configuration Extract(CORBA.Any any)
      {
        configuration obj = default(configuration);
        CORBA.Object tmpObj;
        tmpObj = any.ExtractObject();
        obj = Narrow(tmpObj);
        return obj;
      }

      public static CORBA.TypeCode GetTypeCode()
      {
        // Checked once outside the lock and again inside it, so callers racing on the first call
        // build the TypeCode only once and later calls skip the lock.
        if (_type == null)
        {
          lock(typeof(CORBA.TypeCode))
          {
            if (_type == null)
              _type = CORBA.ORB.Init().CreateInterfaceTc(GetRepId(), "configuration");
          }
        }
        return _type;
      }

      public static string GetRepId()
      {
        return "IDL:interfaces/statusservice/configuration:1.1";
      }
    }
  }
}
