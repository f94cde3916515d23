/*
 * Anchor-text message kinds, numbered implicitly 0 through 7 in declaration order.
 */
using no.fast.cheetah;
using no.fast.messages.anchortextmessages;

namespace no.fast.messages.anchortextmessages
{
  public enum MsgDefs
  {
    OUT_LINK,
    OUT_LINK_SET,
    IN_LINK,
    IN_LINK_SET,
    ANCHOR,
    ANCHOR_SET,
    URI_EQUIVALENCE,
    URI_SET
  }

}
