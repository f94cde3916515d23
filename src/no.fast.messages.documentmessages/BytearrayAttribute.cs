/*
 * A key with a single byte-array value. WriteObject emits the BYTEARRAY_ATTRIBUTE code, the key,
 * the array length as an Int32 and then the raw bytes.
 */
using System;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
    internal class BytearrayAttribute : KeyValuePair, IBytearrayAttribute, IKeyValuePair
    {
        /*
         * Class functions
         */


        internal BytearrayAttribute(string key, byte[] value)
            : base(key)
        {
            this.value = value;
        }


        internal BytearrayAttribute(NetworkOrderReader i)
            : base(i)
        {
            ReadObject(i);
        }


        public byte[] GetValue()
        {
            return value;
        }


        public void SetValue(byte[] v)
        {
            value = v;
        }


        private void ReadObject(NetworkOrderReader i)
        {
            // The inner ReadInt32 runs first as the argument, so the length prefix is consumed
            // before ReadBytes takes that many bytes; a 4-byte value is read as the length 4
            // followed by 4 bytes.
            value = i.ReadBytes(i.ReadInt32());
        }

        public override void WriteObject(NetworkOrderWriter o)
        {
            o.Write(Convert.ToInt32(MsgDefs.BYTEARRAY_ATTRIBUTE));
            o.Write(key);
            // The length prefix is the only thing that tells the reader how many raw bytes follow.
            o.Write(value.Length);
            o.Write(value);
        }


        public override int GetMsgCode()
        {
            return Convert.ToInt32(MsgDefs.BYTEARRAY_ATTRIBUTE);
        }


        /*
         * Class fields
         */

        protected byte[] value;

    }
}
