/*
 * Pairs a document id with a list of typed attributes and serializes them under the
 * DOCUMENT_DESCRIPTOR code. Unlike Document, the attributes come first on the wire, as a count
 * followed by each attribute with its own code, and the document id with its code comes last.
 * ReadObject follows that order and maps attribute codes to KeyValuePair subclasses with the same
 * chain used by Document and DocumentBatch.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
    internal class DocumentDescriptor : IDocumentDescriptor, ICheetahMessage
    {
        /*
         * Class functions
         */


        internal DocumentDescriptor(ArrayList attributes, IDocumentId doc_id)
        {
            // The parameters come as attributes then id, the reverse of Document's constructor;
            // both references are kept exactly as given.
            this.attributes = attributes;
            this.doc_id = doc_id;
        }


        internal DocumentDescriptor(IDocumentId doc_id)
        {
            this.doc_id = doc_id;
            this.attributes = new ArrayList();
        }


        internal DocumentDescriptor(NetworkOrderReader i)
        {
            ReadObject(i);
        }


        public ArrayList GetAttributes()
        {
            return attributes;
        }


        public void AddToAttributes(IKeyValuePair tmp)
        {
            attributes.Add(tmp);
        }


        public void SetAttributes(ArrayList c)
        {
            attributes = c;
        }


        public IDocumentId GetDocId()
        {
            return doc_id;
        }


        public void SetDocId(IDocumentId v)
        {
            doc_id = v;
        }


        private void ReadObject(NetworkOrderReader i)
        {
            int tmp_size = i.ReadInt32();
            attributes = new ArrayList(tmp_size);
            int tmp_msgcode;
            MsgDefs msgcode;
            IKeyValuePair msg;
            for (tmp_msgcode = 0; tmp_msgcode < tmp_size; tmp_msgcode++)
            {
                // Each element's code selects the subclass to construct, and an unrecognized code
                // adds null and reads no body.
                msgcode = (MsgDefs)i.ReadInt32();
                msg = null;
                if (msgcode == MsgDefs.KEY_VALUE_PAIR)
                    msg = new KeyValuePair(i);
                if (msgcode == MsgDefs.BOOL_COLLECTION)
                    msg = new BoolCollection(i);
                if (msgcode == MsgDefs.FLOAT_ATTRIBUTE)
                    msg = new FloatAttribute(i);
                if (msgcode == MsgDefs.STRING_COLLECTION)
                    msg = new StringCollection(i);
                if (msgcode == MsgDefs.INTEGER_COLLECTION)
                    msg = new IntegerCollection(i);
                if (msgcode == MsgDefs.BOOL_ATTRIBUTE)
                    msg = new BoolAttribute(i);
                if (msgcode == MsgDefs.FLOAT_COLLECTION)
                    msg = new FloatCollection(i);
                if (msgcode == MsgDefs.STRING_ATTRIBUTE)
                    msg = new StringAttribute(i);
                if (msgcode == MsgDefs.INTEGER_ATTRIBUTE)
                    msg = new IntegerAttribute(i);
                if (msgcode == MsgDefs.BYTEARRAY_COLLECTION)
                    msg = new BytearrayCollection(i);
                if (msgcode == MsgDefs.BYTEARRAY_ATTRIBUTE)
                    msg = new BytearrayAttribute(i);
                attributes.Add(msg);
            }
            // The id is read only after all the attributes; if its code is not DOCUMENT_ID, the
            // descriptor ends up with a null doc_id.
            MsgDefs tmp_msgcode1 = (MsgDefs)i.ReadInt32();
            IDocumentId tmp_doc_id = null;
            if (tmp_msgcode1 == MsgDefs.DOCUMENT_ID)
                tmp_doc_id = new DocumentId(i);
            doc_id = tmp_doc_id;
        }

        public virtual void WriteObject(NetworkOrderWriter o)
        {
            o.Write(Convert.ToInt32(MsgDefs.DOCUMENT_DESCRIPTOR));
            o.Write(attributes.Count);
            IEnumerator tmp_attributes = attributes.GetEnumerator();
            while (tmp_attributes.MoveNext())
                ((IKeyValuePair)(tmp_attributes.Current)).WriteObject(o);
            // Writing the id last keeps the layout aligned with ReadObject.
            doc_id.WriteObject(o);
        }


        public virtual int GetMsgCode()
        {
            return Convert.ToInt32(MsgDefs.DOCUMENT_DESCRIPTOR);
        }


        /*
         * Class fields
         */

        protected ArrayList attributes;
        protected IDocumentId doc_id;
    }
}
