/*
 * Two-valued batch outcome, with OK as 0 and FAILED as 1.
 */
namespace no.fast.dsinterfaces.indexing {
  public enum BatchStatus  {
    OK = 0,
    FAILED = 1
  }

}
