/*
 * Base class for the typed attributes in this namespace. It holds the key and, when used on its
 * own, serializes as the KEY_VALUE_PAIR code plus the key string. The subclasses shown call its
 * reader constructor so the key is read first, and they override WriteObject and GetMsgCode to
 * supply their own code and value.
 */
using System;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
    internal class KeyValuePair : IKeyValuePair, ICheetahMessage
    {
        /*
         * Class functions
         */


        internal KeyValuePair(string key)
        {
            this.key = key;
        }


        internal KeyValuePair(NetworkOrderReader i)
        {
            ReadObject(i);
        }


        public string GetKey()
        {
            return key;
        }


        public void SetKey(string v)
        {
            key = v;
        }


        /// <summary>
        /// This method is private, so the base reader constructor always runs this version even
        /// while a subclass is being built; a subclass's value is read afterwards by that
        /// subclass's own ReadObject.
        /// </summary>
        private void ReadObject(NetworkOrderReader i)
        {
            key = i.ReadString();
        }

        public virtual void WriteObject(NetworkOrderWriter o)
        {
            o.Write(Convert.ToInt32(MsgDefs.KEY_VALUE_PAIR));
            o.Write(key);
        }


        public virtual int GetMsgCode()
        {
            return Convert.ToInt32(MsgDefs.KEY_VALUE_PAIR);
        }


        /*
         * Class fields
         */

        protected string key;
    }
}
