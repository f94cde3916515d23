namespace torrero
{
  using System;
  using CORBA;
  #region anchortextmessagesHelper
  public sealed class anchortextmessagesHelper : CORBA.InterfaceHelper {
    #region Constructor
    static anchortextmessagesHelper() {
      CORBA.ORB.Init().RegisterAssembly(typeof(anchortextmessagesHelper).Assembly);
    }
    #endregion

    #region Narrow
    public static anchortextmessages Narrow(CORBA.Object obj) {
      return Narrow(obj, false);
    }
    public static anchortextmessages UncheckedNarrow(CORBA.Object obj) {
      return Narrow(obj, true);
    }
    private static anchortextmessages Narrow(CORBA.Object obj, bool is_a) {
      if (obj == null) {
        return null;
      }
      var isTransparentProxy = System.Runtime.Remoting.RemotingServices.IsTransparentProxy(obj);
      if (!isTransparentProxy) {
        var cast = obj as anchortextmessages;
        if (cast != null) {
          return cast;
        }
      }
      if (is_a || ((CORBA.ObjectOperations)obj).IsA_(GetRepId())) {
        if (isTransparentProxy) {
          return (anchortextmessages)(object)obj;
        }
        var tmpObject = (CORBA.ObjectImpl)(object)obj;
        var tempResult = new torrero.anchortextmessagesMarshalingStub();
        var tempdelegate = tmpObject.GetDelegate_();
        tempResult.SetDelegate_(tempdelegate);
        return tempResult;
      }
      throw new CORBA.BAD_PARAM();
    }
    #endregion

    #region Overrides
    public string GetRepId_() {
      return GetRepId();
    }
    public CORBA.Object UncheckedNarrow_(CORBA.Object obj) {
      return UncheckedNarrow(obj);
    }
    #endregion

    #region Read/Write/Insert/Extract
    public static anchortextmessages Read(CORBA.InputStream input) {
      return Narrow(input.ReadObject(typeof(torrero.anchortextmessagesMarshalingStub)), true);
    }
    public static void Write(CORBA.OutputStream output, anchortextmessages value) {
      output.WriteObject(value);
    }
    public static void Insert(CORBA.Any any, anchortextmessages value) {
      any.InsertObject(value, GetTypeCode());
    }
    public static anchortextmessages Extract(CORBA.Any any) {
      var result = default(anchortextmessages);
      CORBA.Object value = any.ExtractObject();
      result = Narrow(value);
      return result;
    }
    #endregion

    #region GetTypeCode/GetRepId
    private static CORBA.TypeCode _type = null;
    public static CORBA.TypeCode GetTypeCode() {
      if (_type == null) {
        lock (typeof (CORBA.TypeCode)) {
          if (_type == null) {
            _type = CORBA.ORB.Init().CreateInterfaceTc(GetRepId(), "anchortextmessages");
          }
        }
      }
      return _type;
    }
    public static string GetRepId() {
      return "IDL:torrero/anchortextmessages:1.0";
    }
    #endregion

  }
  #endregion

  #region anchortextmessagesRemotingProxy
  public class anchortextmessagesRemotingProxy : System.MarshalByRefObject, torrero.anchortextmessages {
    #region Constructor
    public anchortextmessagesRemotingProxy() {
      throw Janeva.Remoting.IiopChannel.NewNotImplementedException();
    }
    #endregion
  }
  #endregion
}
