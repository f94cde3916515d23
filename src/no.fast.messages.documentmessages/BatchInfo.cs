/*
 * Holds a list of document ids together with a batch status, and converts them to and from a
 * network-order stream. WriteObject emits the BATCH_INFO code, an Int32 id count, each id through
 * its own WriteObject (which writes that id's own code), and then the status. The reader
 * constructor expects the caller to have already read the BATCH_INFO code, and it reads the
 * remaining fields in the same order.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
    internal class BatchInfo : IBatchInfo, ICheetahMessage
    {
        /*
         * Class functions
         */


        internal BatchInfo(ArrayList doc_ids, IBatchStatus status)
        {
            // Both references are stored as given and the list is not copied, so later changes the
            // caller makes to it show up in this message.
            this.doc_ids = doc_ids;
            this.status = status;
        }


        internal BatchInfo(IBatchStatus status)
        {
            this.status = status;
            this.doc_ids = new ArrayList();
        }


        /// <summary>
        /// The stream must sit just after the BATCH_INFO code, because ReadObject starts with the
        /// id count.
        /// </summary>
        internal BatchInfo(NetworkOrderReader i)
        {
            ReadObject(i);
        }


        public ArrayList GetDocIds()
        {
            return doc_ids;
        }


        public void AddToDocIds(IDocumentId tmp)
        {
            doc_ids.Add(tmp);
        }


        public void SetDocIds(ArrayList c)
        {
            doc_ids = c;
        }


        public IBatchStatus GetStatus()
        {
            return status;
        }


        public void SetStatus(IBatchStatus v)
        {
            status = v;
        }


        private void ReadObject(NetworkOrderReader i)
        {
            int tmp_size = i.ReadInt32();
            doc_ids = new ArrayList(tmp_size);
            int tmp_msgcode;
            MsgDefs msgcode;
            IDocumentId msg;
            for (tmp_msgcode = 0; tmp_msgcode < tmp_size; tmp_msgcode++)
            {
                // Each element carries its own code and only DOCUMENT_ID is recognized; any other
                // code adds a null entry and reads no body for that slot.
                msgcode = (MsgDefs)i.ReadInt32();
                msg = null;
                if (msgcode == MsgDefs.DOCUMENT_ID)
                    msg = new DocumentId(i);
                doc_ids.Add(msg);
            }
            // The status follows the ids and has its own code prefix; any code other than
            // BATCH_STATUS leaves status null.
            MsgDefs msgcode1 = (MsgDefs)i.ReadInt32();
            IBatchStatus tmp_status = null;
            if (msgcode1 == MsgDefs.BATCH_STATUS)
                tmp_status = new BatchStatus(i);
            status = tmp_status;
        }

        public virtual void WriteObject(NetworkOrderWriter o)
        {
            o.Write(Convert.ToInt32(MsgDefs.BATCH_INFO));
            o.Write(doc_ids.Count);
            IEnumerator tmp_docids = doc_ids.GetEnumerator();
            while (tmp_docids.MoveNext())
                ((IDocumentId) (tmp_docids.Current)).WriteObject(o);
            // The status is written last to line up with the read order in ReadObject.
            status.WriteObject(o);
        }


        public virtual int GetMsgCode()
        {
            return Convert.ToInt32(MsgDefs.BATCH_INFO);
        }


        /*
         * Class fields
         */

        protected ArrayList doc_ids;
        protected IBatchStatus status;
    }
}
