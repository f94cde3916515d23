/*
 * Carries a list of batch id strings and serializes it as the BATCH_LIST code, an Int32 count and
 * then each string in list order. The reader constructor reads that count and those strings back,
 * and expects the caller to have consumed the code already. Entries added through SetBatchIds or
 * the constructor must be strings, because WriteObject casts every element to string.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
    internal class BatchList : IBatchList, ICheetahMessage
    {
        /*
         * Class functions
         */


        internal BatchList(ArrayList batch_ids)
        {
            this.batch_ids = batch_ids;
        }


        internal BatchList()
        {
            batch_ids = new ArrayList();
        }


        internal BatchList(NetworkOrderReader i)
        {
            ReadObject(i);
        }


        public ArrayList GetBatchIds()
        {
            return batch_ids;
        }


        public void AddToBatchIds(string tmp)
        {
            batch_ids.Add(tmp);
        }


        public void SetBatchIds(ArrayList c)
        {
            batch_ids = c;
        }


        private void ReadObject(NetworkOrderReader i)
        {
            int tmp_size = i.ReadInt32();
            batch_ids = new ArrayList(tmp_size);
            // For example, a count of 2 reads two strings and yields a two-element list; a count
            // of 0 yields an empty list.
            for (int tmp_msgcode = 0; tmp_msgcode < tmp_size; tmp_msgcode++)
                batch_ids.Add(i.ReadString());
        }

        public virtual void WriteObject(NetworkOrderWriter o)
        {
            o.Write(Convert.ToInt32(MsgDefs.BATCH_LIST));
            o.Write(batch_ids.Count);
            IEnumerator tmp_batchids = batch_ids.GetEnumerator();
            while (tmp_batchids.MoveNext())
                o.Write(((string) (tmp_batchids.Current)));
        }


        public virtual int GetMsgCode()
        {
            return Convert.ToInt32(MsgDefs.BATCH_LIST);
        }


        /*
         * Class fields
         */

        protected ArrayList batch_ids;
    }
}
