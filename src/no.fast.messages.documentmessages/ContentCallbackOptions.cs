/*
 * Holds four independent boolean options, named after receipt and completion in a processing
 * engine and receipt and persistence in an indexing engine. They are serialized as the
 * CONTENT_CALLBACK_OPTIONS code followed by the four booleans. The flags are purely positional on
 * the wire, in the same order as the full constructor's parameters, and the reader constructor
 * reads them back in that order once the caller has consumed the code.
 */
using System;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
    internal class ContentCallbackOptions : IContentCallbackOptions, ICheetahMessage
    {
        /*
         * Class functions
         */


        internal ContentCallbackOptions(bool received_by_processing_engine, bool completed_by_processing_engine, bool received_by_indexing_engine, bool persisted_by_indexing_engine)
        {
            this.received_by_processing_engine = received_by_processing_engine;
            this.completed_by_processing_engine = completed_by_processing_engine;
            this.received_by_indexing_engine = received_by_indexing_engine;
            this.persisted_by_indexing_engine = persisted_by_indexing_engine;
        }


        internal ContentCallbackOptions(NetworkOrderReader i)
        {
            ReadObject(i);
        }


        public bool GetReceivedByProcessingEngine()
        {
            return received_by_processing_engine;
        }


        public void SetReceivedByProcessingEngine(bool v)
        {
            received_by_processing_engine = v;
        }


        public bool GetCompletedByProcessingEngine()
        {
            return completed_by_processing_engine;
        }


        public void SetCompletedByProcessingEngine(bool v)
        {
            completed_by_processing_engine = v;
        }


        public bool GetReceivedByIndexingEngine()
        {
            return received_by_indexing_engine;
        }


        public void SetReceivedByIndexingEngine(bool v)
        {
            received_by_indexing_engine = v;
        }


        public bool GetPersistedByIndexingEngine()
        {
            return persisted_by_indexing_engine;
        }


        public void SetPersistedByIndexingEngine(bool v)
        {
            persisted_by_indexing_engine = v;
        }


        private void ReadObject(NetworkOrderReader i)
        {
            // The booleans carry no tags, so swapping any two reads here, or any two writes in
            // WriteObject, would silently exchange flag values at the receiver. For example, a
            // sender that sets only received_by_indexing_engine would have that value arrive in a
            // different field.
            received_by_processing_engine = i.ReadBoolean();
            completed_by_processing_engine = i.ReadBoolean();
            received_by_indexing_engine = i.ReadBoolean();
            persisted_by_indexing_engine = i.ReadBoolean();
        }

        public virtual void WriteObject(NetworkOrderWriter o)
        {
            o.Write(Convert.ToInt32(MsgDefs.CONTENT_CALLBACK_OPTIONS));
            // This is the same positional order as ReadObject, so a new flag must be added at the
            // same position on both sides.
            o.Write(received_by_processing_engine);
            o.Write(completed_by_processing_engine);
            o.Write(received_by_indexing_engine);
            o.Write(persisted_by_indexing_engine);
        }


        public virtual int GetMsgCode()
        {
            return Convert.ToInt32(MsgDefs.CONTENT_CALLBACK_OPTIONS);
        }


        /*
         * Class fields
         */

        protected bool received_by_processing_engine;
        protected bool completed_by_processing_engine;
        protected bool received_by_indexing_engine;
        protected bool persisted_by_indexing_engine;
    }
}
