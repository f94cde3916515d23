/*
 * Static creators that return interface types, so callers outside this assembly can get the
 * internal message classes. Overloads that take no list start with a new empty ArrayList.
 * Overloads that take a list store the caller's list, so later changes to that list show up in the
 * message.
 */
using System;
using System.Collections;

namespace no.fast.messages.anchortextmessages {
public class AnchortextmessagesMessageFactory {
  public static IOutLink CreateOutLink(System.String to_uri, System.String anchor_text, System.Single weight) {
    return new OutLink(to_uri, anchor_text, weight);
  }
  public static IOutLinkSet CreateOutLinkSet(ArrayList out_links) {
    return new OutLinkSet(out_links);
  }
  public static IOutLinkSet CreateOutLinkSet() {
    return new OutLinkSet();
  }
  public static IInLink CreateInLink(System.String from_uri, System.String anchor_text, System.Single weight) {
    return new InLink(from_uri, anchor_text, weight);
  }
  /// <summary>
  /// The count is stored as given and is not derived from the list. For example, a list of 3 links
  /// with count 10 keeps 10.
  /// </summary>
  public static IInLinkSet CreateInLinkSet(ArrayList in_links, System.Int32 count) {
    return new InLinkSet(in_links, count);
  }
  public static IInLinkSet CreateInLinkSet(System.Int32 count) {
    return new InLinkSet(count);
  }
  public static IAnchor CreateAnchor(System.String text, System.Int32 count, System.Int32 total_count, System.Single weight, System.Single total_weight) {
    return new Anchor(text, count, total_count, weight, total_weight);
  }
  public static IAnchorSet CreateAnchorSet(ArrayList anchors) {
    return new AnchorSet(anchors);
  }
  public static IAnchorSet CreateAnchorSet() {
    return new AnchorSet();
  }
  public static IUriEquivalence CreateUriEquivalence(System.String main_uri, IUriSet other_uris) {
    return new UriEquivalence(main_uri, other_uris);
  }
  public static IUriSet CreateUriSet(ArrayList uris) {
    return new UriSet(uris);
  }
  public static IUriSet CreateUriSet() {
    return new UriSet();
  }
};
}
