/*
 * Pairs a batch stage with a list of per-document errors and carries them over the network stream.
 * After the BATCH_STATUS code, the layout is the stage as an Int32, an error count, and each
 * error's own output, which starts with that error's code. ReadObject reads the same sequence
 * back, with the caller having consumed the BATCH_STATUS code beforehand.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
    internal class BatchStatus : IBatchStatus, ICheetahMessage
    {
        /*
         * Class functions
         */


        internal BatchStatus(BatchStage stage, ArrayList errors)
        {
            this.stage = stage;
            this.errors = errors;
        }


        internal BatchStatus(BatchStage stage)
        {
            this.stage = stage;
            this.errors = new ArrayList();
        }


        internal BatchStatus(NetworkOrderReader i)
        {
            ReadObject(i);
        }


        public BatchStage GetStage()
        {
            return stage;
        }


        public void SetStage(BatchStage v)
        {
            stage = v;
        }


        public ArrayList GetErrors()
        {
            return errors;
        }


        public void AddToErrors(IDocumentError tmp)
        {
            errors.Add(tmp);
        }


        public void SetErrors(ArrayList c)
        {
            errors = c;
        }


        private void ReadObject(NetworkOrderReader i)
        {
            // The Int32 is cast straight to BatchStage, so any integer read here becomes a
            // BatchStage value without a range check.
            stage = (BatchStage)i.ReadInt32();
            int tmp_size = i.ReadInt32();
            errors = new ArrayList(tmp_size);
            for (int tmp_msgcode = 0; tmp_msgcode < tmp_size; tmp_msgcode++)
            {
                // Only a DOCUMENT_ERROR code builds an error object; other codes add null and read
                // nothing further for that entry.
                MsgDefs msgcode = (MsgDefs)i.ReadInt32();
                IDocumentError msg = null;
                if (msgcode == MsgDefs.DOCUMENT_ERROR)
                    msg = new DocumentError(i);
                errors.Add(msg);
            }
        }

        public virtual void WriteObject(NetworkOrderWriter o)
        {
            o.Write(Convert.ToInt32(MsgDefs.BATCH_STATUS));
            // The stage goes out as its underlying int, which matches the cast in ReadObject.
            o.Write((int)stage);
            o.Write(errors.Count);
            IEnumerator tmp_errors = errors.GetEnumerator();
            while (tmp_errors.MoveNext())
                ((IDocumentError)(tmp_errors.Current)).WriteObject(o);
        }


        public virtual int GetMsgCode()
        {
            return Convert.ToInt32(MsgDefs.BATCH_STATUS);
        }


        /*
         * Class fields
         */

        protected BatchStage stage;
        protected ArrayList errors;
    }
}
