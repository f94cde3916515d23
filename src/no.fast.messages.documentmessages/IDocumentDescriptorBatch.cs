/*
 * Message holding document descriptors, each pairing a document id with keyed attributes;
 * AddToDescriptors appends one, SetDescriptors replaces the ArrayList.
 */
using no.fast.cheetah;
using no.fast.messages.documentmessages;

namespace no.fast.messages.documentmessages
{
  public interface IDocumentDescriptorBatch : ICheetahMessage
  {

    // setter / getter for array field 'descriptors'
    System.Collections.ArrayList GetDescriptors();
    void AddToDescriptors(IDocumentDescriptor tmp);
    void SetDescriptors(System.Collections.ArrayList c);

  }

}
