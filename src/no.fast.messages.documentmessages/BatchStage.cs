/*
 * Batch stages, implicitly numbered 0 to 4; the four active stages match IContentCallback's
 * notification methods by name.
 */
using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  public enum BatchStage
  {
    not_active,
    received_by_processing_engine,
    completed_by_processing_engine,
    received_by_indexing_engine,
    persisted_by_indexing_engine
  }

}
