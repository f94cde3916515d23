/*
 * Groups documents under a batch id together with batch-level routing attributes, and serializes
 * the whole batch. After the DOCUMENT_BATCH code, WriteObject writes the batch id string, the
 * document count and each Document, which writes its own DOCUMENT code and contents. It then
 * writes the routing attribute count and each attribute. ReadObject reads the same sequence: it
 * builds Document objects through their reader constructor and maps each attribute's code to a
 * KeyValuePair subclass with the same chain that Document uses.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
    internal class DocumentBatch : IDocumentBatch, ICheetahMessage
    {
        /*
         * Class functions
         */


        internal DocumentBatch(string batch_id, ArrayList documents, ArrayList routing_attributes)
        {
            this.batch_id = batch_id;
            this.documents = documents;
            this.routing_attributes = routing_attributes;
        }


        /// <summary>
        /// Both lists are created empty so that documents and attributes can be appended with the
        /// AddTo methods.
        /// </summary>
        internal DocumentBatch(string batch_id)
        {
            this.batch_id = batch_id;
            this.documents = new ArrayList();
            this.routing_attributes = new ArrayList();
        }


        internal DocumentBatch(NetworkOrderReader i)
        {
            ReadObject(i);
        }


        public string GetBatchId()
        {
            return batch_id;
        }


        public void SetBatchId(string v)
        {
            batch_id = v;
        }


        public ArrayList GetDocuments()
        {
            return documents;
        }


        public void AddToDocuments(IDocument tmp)
        {
            documents.Add(tmp);
        }


        public void SetDocuments(ArrayList c)
        {
            documents = c;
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


        private void ReadObject(NetworkOrderReader i)
        {
            batch_id = i.ReadString();
            int tmp_size = i.ReadInt32();
            documents = new ArrayList(tmp_size);
            int tmp_msgcode;
            MsgDefs msgcode;
            IDocument msg;
            for (tmp_msgcode = 0; tmp_msgcode < tmp_size; tmp_msgcode++)
            {
                // Only a DOCUMENT code builds a Document; any other code adds a null entry and
                // reads no body for it.
                msgcode = (MsgDefs)i.ReadInt32();
                msg = null;
                if (msgcode == MsgDefs.DOCUMENT)
                    msg = new Document(i);
                documents.Add(msg);
            }
            // tmp_size and the loop counter are reused for the second list, so the routing count
            // is read only after every document has been fully consumed from the stream.
            tmp_size = i.ReadInt32();
            routing_attributes = new ArrayList(tmp_size);
            for (tmp_msgcode = 0; tmp_msgcode < tmp_size; tmp_msgcode++)
            {
                // The attribute code selects the concrete class; for example, an
                // INTEGER_COLLECTION code creates an IntegerCollection, which then reads its own
                // key, count and values.
                MsgDefs msgcode1 = (MsgDefs)i.ReadInt32();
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
                routing_attributes.Add(msg1);
            }
        }

        public virtual void WriteObject(NetworkOrderWriter o)
        {
            o.Write(Convert.ToInt32(MsgDefs.DOCUMENT_BATCH));
            o.Write(batch_id);
            // Documents are written before routing attributes, matching ReadObject. Each element
            // is cast to its interface, so the lists must hold only IDocument and IKeyValuePair
            // objects respectively.
            o.Write(documents.Count);
            IEnumerator tmp_documents = documents.GetEnumerator();
            while (tmp_documents.MoveNext())
                ((IDocument)(tmp_documents.Current)).WriteObject(o);
            o.Write(routing_attributes.Count);
            IEnumerator tmp_routingattributes = routing_attributes.GetEnumerator();
            while (tmp_routingattributes.MoveNext())
                ((IKeyValuePair)(tmp_routingattributes.Current)).WriteObject(o);
        }


        public virtual int GetMsgCode()
        {
            return Convert.ToInt32(MsgDefs.DOCUMENT_BATCH);
        }


        /*
         * Class fields
         */

        protected string batch_id;
        protected ArrayList documents;
        protected ArrayList routing_attributes;
    }
}
