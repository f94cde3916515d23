/*
 * Configuration message kinds, implicitly numbered 0 through 3 in declaration order.
 */
using no.fast.cheetah;
using no.fast.messages.configservice;

namespace no.fast.messages.configservice
{
  public enum MsgDefs
  {
    HOST,
    HOST_SEQUENCE,
    STRING_SEQUENCE,
    CONFIG_CALLBACK_OPTIONS
  }

}
