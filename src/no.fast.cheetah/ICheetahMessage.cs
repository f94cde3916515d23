namespace no.fast.cheetah
{
  // interface for writing object
  public interface ICheetahMessage
  {

    // Call the WriteObject in the order presented in the IDL.
    void WriteObject(NetworkOrderWriter o);

    /*
     *  Get the message code for this message.
     */
    int GetMsgCode();

  }

}
