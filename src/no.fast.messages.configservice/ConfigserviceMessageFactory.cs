/*
 * Static creators that return the configservice message interfaces while the concrete classes stay
 * internal. Overloads that take no list start with an empty ArrayList, and those that take a list
 * keep the caller's list by reference.
 */
using System;
using System.Collections;

namespace no.fast.messages.configservice {
public class ConfigserviceMessageFactory {
  public static IHost CreateHost(System.String name, System.Int32 port) {
    return new Host(name, port);
  }
  public static IHostSequence CreateHostSequence(ArrayList hosts) {
    return new HostSequence(hosts);
  }
  public static IHostSequence CreateHostSequence() {
    return new HostSequence();
  }
  public static IStringSequence CreateStringSequence(ArrayList strings) {
    return new StringSequence(strings);
  }
  public static IStringSequence CreateStringSequence() {
    return new StringSequence();
  }
  public static IConfigCallbackOptions CreateConfigCallbackOptions(System.Boolean invoke_on_collection_changes, System.Boolean invoke_on_cluster_changes) {
    return new ConfigCallbackOptions(invoke_on_collection_changes, invoke_on_cluster_changes);
  }
};
}
