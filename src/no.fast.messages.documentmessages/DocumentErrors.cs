/*
 * A standalone list of document errors, sent under the DOCUMENT_ERRORS code as an Int32 count
 * followed by each error's own output. Each element uses the same layout as the error list inside
 * BatchStatus, but this message carries no stage value.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
    internal class DocumentErrors : IDocumentErrors, ICheetahMessage
    {
        /*
         * Class functions
         */


        internal DocumentErrors(ArrayList errors)
        {
            this.errors = errors;
        }


        internal DocumentErrors()
        {
            errors = new ArrayList();
        }


        internal DocumentErrors(NetworkOrderReader i)
        {
            ReadObject(i);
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
            int tmp_size = i.ReadInt32();
            errors = new ArrayList(tmp_size);
            // Each entry starts with its own code; only DOCUMENT_ERROR builds a DocumentError, and
            // any other code adds null and reads nothing more for that entry.
            for (int tmp_msgcode = 0; tmp_msgcode < tmp_size; tmp_msgcode++)
            {
                MsgDefs msgcode = (MsgDefs)i.ReadInt32();
                IDocumentError msg = null;
                if (msgcode == MsgDefs.DOCUMENT_ERROR)
                    msg = new DocumentError(i);
                errors.Add(msg);
            }
        }

        public virtual void WriteObject(NetworkOrderWriter o)
        {
            o.Write(Convert.ToInt32(MsgDefs.DOCUMENT_ERRORS));
            o.Write(errors.Count);
            IEnumerator tmp_errors = errors.GetEnumerator();
            // The list must contain only IDocumentError objects because of the cast here.
            while (tmp_errors.MoveNext())
                ((IDocumentError)(tmp_errors.Current)).WriteObject(o);
        }


        public virtual int GetMsgCode()
        {
            return Convert.ToInt32(MsgDefs.DOCUMENT_ERRORS);
        }


        /*
         * Class fields
         */

        protected ArrayList errors;
    }
}
