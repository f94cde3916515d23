/*
 * A list of document descriptors sent as one message: the DOCUMENT_DESCRIPTOR_BATCH code, an Int32
 * count, and then each descriptor's own output. The reader constructor reads the count and, for
 * each entry, a code followed by a DocumentDescriptor built from the stream.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
    internal class DocumentDescriptorBatch : IDocumentDescriptorBatch, ICheetahMessage
    {
        /*
         * Class functions
         */


        internal DocumentDescriptorBatch(ArrayList descriptors)
        {
            this.descriptors = descriptors;
        }


        internal DocumentDescriptorBatch()
        {
            descriptors = new ArrayList();
        }


        internal DocumentDescriptorBatch(NetworkOrderReader i)
        {
            ReadObject(i);
        }


        public ArrayList GetDescriptors()
        {
            return descriptors;
        }


        public void AddToDescriptors(IDocumentDescriptor tmp)
        {
            descriptors.Add(tmp);
        }


        public void SetDescriptors(ArrayList c)
        {
            descriptors = c;
        }


        private void ReadObject(NetworkOrderReader i)
        {
            int tmp_size = i.ReadInt32();
            descriptors = new ArrayList(tmp_size);
            for (int tmp_msgcode = 0; tmp_msgcode < tmp_size; tmp_msgcode++)
            {
                // Only DOCUMENT_DESCRIPTOR is recognized; any other code places null in the list
                // and reads nothing further for that entry. A count of zero gives an empty list.
                MsgDefs msgcode = (MsgDefs)i.ReadInt32();
                IDocumentDescriptor msg = null;
                if (msgcode == MsgDefs.DOCUMENT_DESCRIPTOR)
                    msg = new DocumentDescriptor(i);
                descriptors.Add(msg);
            }
        }

        public virtual void WriteObject(NetworkOrderWriter o)
        {
            o.Write(Convert.ToInt32(MsgDefs.DOCUMENT_DESCRIPTOR_BATCH));
            o.Write(descriptors.Count);
            IEnumerator tmp_descriptors = descriptors.GetEnumerator();
            // Every element is cast to IDocumentDescriptor, so the list may hold only that type.
            while (tmp_descriptors.MoveNext())
                ((IDocumentDescriptor)(tmp_descriptors.Current)).WriteObject(o);
        }


        public virtual int GetMsgCode()
        {
            return Convert.ToInt32(MsgDefs.DOCUMENT_DESCRIPTOR_BATCH);
        }


        /*
         * Class fields
         */

        protected ArrayList descriptors;
    }
}
