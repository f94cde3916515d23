/*
 * Describes a collection by its id, a document count and a last-modified integer, and sends these
 * as the COLLECTION_INFO code followed by one string and two Int32 values. The reader constructor
 * expects the caller to have consumed the code already, and it reads the three fields in the same
 * order that WriteObject writes them. Reordering either side therefore breaks the other.
 */
using System;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
    internal class CollectionInfo : ICollectionInfo, ICheetahMessage
    {
        /*
         * Class functions
         */

        internal CollectionInfo(string collection_id, int doc_count, int last_modified)
        {
            this.collection_id = collection_id;
            this.doc_count = doc_count;
            // last_modified is held as a plain int; the code gives it no unit and does no
            // conversion.
            this.last_modified = last_modified;
        }


        internal CollectionInfo(NetworkOrderReader i)
        {
            ReadObject(i);
        }


        public string GetCollectionId()
        {
            return collection_id;
        }


        public void SetCollectionId(string v)
        {
            collection_id = v;
        }


        public int GetDocCount()
        {
            return doc_count;
        }


        public void SetDocCount(int v)
        {
            doc_count = v;
        }


        public int GetLastModified()
        {
            return last_modified;
        }


        public void SetLastModified(int v)
        {
            last_modified = v;
        }


        private void ReadObject(NetworkOrderReader i)
        {
            // The field order here must stay id, then count, then last modified to match
            // WriteObject.
            collection_id = i.ReadString();
            doc_count = i.ReadInt32();
            last_modified = i.ReadInt32();
        }

        public virtual void WriteObject(NetworkOrderWriter o)
        {
            o.Write(Convert.ToInt32(MsgDefs.COLLECTION_INFO));
            o.Write(collection_id);
            o.Write(doc_count);
            o.Write(last_modified);
        }


        public virtual int GetMsgCode()
        {
            return Convert.ToInt32(MsgDefs.COLLECTION_INFO);
        }

        /*
         * Class fields
         */

        protected string collection_id;
        protected int doc_count;
        protected int last_modified;
    }
}
