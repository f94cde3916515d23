/*
 * Exception with no fields; only its type tells a catcher anything.
 */
using System;

namespace no.fast.dsinterfaces.storageservice {
public sealed class StopIteration : System.ApplicationException {
  public StopIteration () {}
};
}
