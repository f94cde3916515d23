/*
 * Records an error for one document, made up of the document id, a module string and an error
 * message. After the DOCUMENT_ERROR code, the id is written with its own code and then the two
 * strings, and ReadObject reads them back in that order. BatchStatus and DocumentErrors construct
 * these objects from the stream after consuming the DOCUMENT_ERROR code.
 */
using System;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
    internal class DocumentError : IDocumentError, ICheetahMessage
    {
        /*
         * Class functions
         */


        internal DocumentError(IDocumentId id, string module, string error_message)
        {
            this.id = id;
            this.module = module;
            this.error_message = error_message;
        }


        internal DocumentError(NetworkOrderReader i)
        {
            ReadObject(i);
        }


        public IDocumentId GetId()
        {
            return id;
        }


        public void SetId(IDocumentId v)
        {
            id = v;
        }


        public string GetModule()
        {
            return module;
        }


        public void SetModule(string v)
        {
            module = v;
        }


        public string GetErrorMessage()
        {
            return error_message;
        }


        public void SetErrorMessage(string v)
        {
            error_message = v;
        }


        private void ReadObject(NetworkOrderReader i)
        {
            // The id carries its own code; a code other than DOCUMENT_ID gives a null id, and the
            // two strings are then read straight after it.
            MsgDefs tmp_msgcode = (MsgDefs)i.ReadInt32();
            IDocumentId tmp_id = null;
            if (tmp_msgcode == MsgDefs.DOCUMENT_ID)
                tmp_id = new DocumentId(i);
            id = tmp_id;
            module = i.ReadString();
            error_message = i.ReadString();
        }

        public virtual void WriteObject(NetworkOrderWriter o)
        {
            o.Write(Convert.ToInt32(MsgDefs.DOCUMENT_ERROR));
            id.WriteObject(o);
            // The module is written before the message to match ReadObject; swapping the two
            // writes would exchange the fields at the receiver.
            o.Write(module);
            o.Write(error_message);
        }


        public virtual int GetMsgCode()
        {
            return Convert.ToInt32(MsgDefs.DOCUMENT_ERROR);
        }


        /*
         * Class fields
         */

        protected IDocumentId id;
        protected string module;
        protected string error_message;
    }
}
