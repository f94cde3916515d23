/*
 * Models one document as a document id plus two lists of typed attributes, the routing attributes
 * and the document attributes, and serializes it for the network. WriteObject emits the DOCUMENT
 * code, then the id with its own code, then each attribute list as a count followed by every
 * attribute's own WriteObject output. ReadObject reverses this: it turns each attribute's leading
 * code into the matching KeyValuePair subclass, whose reader constructor then consumes the key and
 * the value. The reader constructor expects the DOCUMENT code to have been read already by the
 * caller, as DocumentBatch does.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
    internal class Document : IDocument, ICheetahMessage
    {
        /*
         * Class functions
         */


        internal Document(IDocumentId doc_id, ArrayList routing_attributes, ArrayList document_attributes)
        {
            // The references are stored directly, so the lists are shared with the caller rather
            // than copied.
            this.doc_id = doc_id;
            this.routing_attributes = routing_attributes;
            this.document_attributes = document_attributes;
        }


        /// <summary>
        /// Both attribute lists start empty, so the AddTo methods can be called right away.
        /// </summary>
        internal Document(IDocumentId doc_id)
        {
            this.doc_id = doc_id;
            this.routing_attributes = new ArrayList();
            this.document_attributes = new ArrayList();
        }


        internal Document(NetworkOrderReader i)
        {
            ReadObject(i);
        }


        public IDocumentId GetDocId()
        {
            return doc_id;
        }


        public void SetDocId(IDocumentId v)
        {
            doc_id = v;
        }


		public ArrayList GetRoutingAttributes()
		{
            return routing_attributes;
		}


        public void AddToRoutingAttributes(IKeyValuePair tmp)
        {
            routing_attributes.Add(tmp);
        }


        public void SetRoutingAttributes(ArrayList c)
        {
            routing_attributes = c;
        }


		public ArrayList GetDocumentAttributes()
		{
            return document_attributes;
		}


        public void AddToDocumentAttributes(IKeyValuePair tmp)
        {
            document_attributes.Add(tmp);
        }


        public void SetDocumentAttributes(ArrayList c)
        {
            document_attributes = c;
        }


        private void ReadObject(NetworkOrderReader i)
        {
            // The id is prefixed by its own code; if that code is not DOCUMENT_ID, doc_id stays
            // null and no id body is read.
            MsgDefs tmp_msgcode = (MsgDefs)i.ReadInt32();
            IDocumentId tmp_doc_id = null;
            if (tmp_msgcode == MsgDefs.DOCUMENT_ID)
                tmp_doc_id = new DocumentId(i);
            doc_id = tmp_doc_id;
            int tmp_size = i.ReadInt32();
            routing_attributes = new ArrayList(tmp_size);
            int tmp_msgcode1;
            MsgDefs msgcode1;
            IKeyValuePair msg;
            // Each attribute's code picks the concrete type to construct. For example, a
            // STRING_ATTRIBUTE code creates a StringAttribute, whose base constructor reads the
            // key and whose own reader then reads the value. A code that matches none of the
            // branches leaves null in the list and reads nothing more for that entry.
            for (tmp_msgcode1 = 0; tmp_msgcode1 < tmp_size; tmp_msgcode1++)
            {
                msgcode1 = (MsgDefs)i.ReadInt32();
                msg = null;
                if (msgcode1 == MsgDefs.KEY_VALUE_PAIR)
                    msg = new KeyValuePair(i);
                if (msgcode1 == MsgDefs.BOOL_COLLECTION)
                    msg = new BoolCollection(i);
                if (msgcode1 == MsgDefs.FLOAT_ATTRIBUTE)
                    msg = new FloatAttribute(i);
                if (msgcode1 == MsgDefs.STRING_COLLECTION)
                    msg = new StringCollection(i);
                if (msgcode1 == MsgDefs.INTEGER_COLLECTION)
                    msg = new IntegerCollection(i);
                if (msgcode1 == MsgDefs.BOOL_ATTRIBUTE)
                    msg = new BoolAttribute(i);
                if (msgcode1 == MsgDefs.FLOAT_COLLECTION)
                    msg = new FloatCollection(i);
                if (msgcode1 == MsgDefs.STRING_ATTRIBUTE)
                    msg = new StringAttribute(i);
                if (msgcode1 == MsgDefs.INTEGER_ATTRIBUTE)
                    msg = new IntegerAttribute(i);
                if (msgcode1 == MsgDefs.BYTEARRAY_COLLECTION)
                    msg = new BytearrayCollection(i);
                if (msgcode1 == MsgDefs.BYTEARRAY_ATTRIBUTE)
                    msg = new BytearrayAttribute(i);
                routing_attributes.Add(msg);
            }
            // The document attribute list follows directly and uses the same code-to-type mapping
            // as the routing list. A new attribute type therefore needs adding to both loops here
            // and to the matching chains in DocumentBatch and DocumentDescriptor.
            tmp_size = i.ReadInt32();
            document_attributes = new ArrayList(tmp_size);
            for (tmp_msgcode1 = 0; tmp_msgcode1 < tmp_size; tmp_msgcode1++)
            {
                msgcode1 = (MsgDefs)i.ReadInt32();
                IKeyValuePair msg1 = null;
                if (msgcode1 == MsgDefs.KEY_VALUE_PAIR)
                    msg1 = new KeyValuePair(i);
                if (msgcode1 == MsgDefs.BOOL_COLLECTION)
                    msg1 = new BoolCollection(i);
                if (msgcode1 == MsgDefs.FLOAT_ATTRIBUTE)
                    msg1 = new FloatAttribute(i);
                if (msgcode1 == MsgDefs.STRING_COLLECTION)
                    msg1 = new StringCollection(i);
                if (msgcode1 == MsgDefs.INTEGER_COLLECTION)
                    msg1 = new IntegerCollection(i);
                if (msgcode1 == MsgDefs.BOOL_ATTRIBUTE)
                    msg1 = new BoolAttribute(i);
                if (msgcode1 == MsgDefs.FLOAT_COLLECTION)
                    msg1 = new FloatCollection(i);
                if (msgcode1 == MsgDefs.STRING_ATTRIBUTE)
                    msg1 = new StringAttribute(i);
                if (msgcode1 == MsgDefs.INTEGER_ATTRIBUTE)
                    msg1 = new IntegerAttribute(i);
                if (msgcode1 == MsgDefs.BYTEARRAY_COLLECTION)
                    msg1 = new BytearrayCollection(i);
                if (msgcode1 == MsgDefs.BYTEARRAY_ATTRIBUTE)
                    msg1 = new BytearrayAttribute(i);
                document_attributes.Add(msg1);
            }
        }

        public virtual void WriteObject(NetworkOrderWriter o)
        {
            o.Write(Convert.ToInt32(MsgDefs.DOCUMENT));
            // The id is written before the lists, which matches this class's ReadObject and is the
            // reverse of DocumentDescriptor's layout.
            doc_id.WriteObject(o);
            // Every element writes its own type code ahead of its data, which is what lets
            // ReadObject rebuild the right subclass.
            o.Write(routing_attributes.Count);
            IEnumerator tmp_routingattributes = routing_attributes.GetEnumerator();
            while (tmp_routingattributes.MoveNext())
                ((IKeyValuePair)(tmp_routingattributes.Current)).WriteObject(o);
            o.Write(document_attributes.Count);
            IEnumerator tmp_documentattributes = document_attributes.GetEnumerator();
            while (tmp_documentattributes.MoveNext())
                ((IKeyValuePair)(tmp_documentattributes.Current)).WriteObject(o);
        }


        public virtual int GetMsgCode()
        {
            return Convert.ToInt32(MsgDefs.DOCUMENT);
        }


        /*
         * Class fields
         */

        protected IDocumentId doc_id;
        protected ArrayList routing_attributes;
        protected ArrayList document_attributes;
    }
}
