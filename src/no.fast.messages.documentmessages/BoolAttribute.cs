/*
 * Boolean-valued key/value attribute. On the wire it is the BOOL_ATTRIBUTE code, then the key
 * string held by the base class, then one boolean.
 */
using System;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
    internal class BoolAttribute : KeyValuePair, IBoolAttribute, IKeyValuePair
    {
        /*
         * Class functions
         */


        internal BoolAttribute(string key, bool value)
            : base(key)
        {
            this.value = value;

        }


        /// <summary>
        /// base(i) first reads the key through KeyValuePair's own ReadObject, and only then does
        /// this class's ReadObject read the boolean; this matches the key-then-value order that
        /// WriteObject uses.
        /// </summary>
        internal BoolAttribute(NetworkOrderReader i)
            : base(i)
        {
            ReadObject(i);
        }


        public bool GetValue()
        {
            return value;
        }


        public void SetValue(bool v)
        {
            value = v;
        }


        private void ReadObject(NetworkOrderReader i)
        {
            value = i.ReadBoolean();
        }

        public override void WriteObject(NetworkOrderWriter o)
        {
            // This override replaces the base writer completely, so the KEY_VALUE_PAIR code is not
            // written and the key is written here instead.
            o.Write(Convert.ToInt32(MsgDefs.BOOL_ATTRIBUTE));
            o.Write(key);
            o.Write(value);
        }


        public override int GetMsgCode()
        {
            return Convert.ToInt32(MsgDefs.BOOL_ATTRIBUTE);
        }


        /*
         * Class fields
         */

        protected bool value;

    }
}
