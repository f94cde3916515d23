/*
 * A key with a list of byte arrays, where each array has its own length prefix. After the
 * BYTEARRAY_COLLECTION code and the key come the array count and then, for each array, its length
 * and its bytes. Reading mirrors this: the base reader constructor reads the key, and ReadObject
 * reads the rest.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
    internal class BytearrayCollection : KeyValuePair, IBytearrayCollection, IKeyValuePair
    {
        /*
         * Class functions
         */


        internal BytearrayCollection(string key, ArrayList value)
            : base(key)
        {
            this.value = value;
        }


        internal BytearrayCollection(string key)
            : base(key)
        {
            value = new ArrayList();
        }


        internal BytearrayCollection(NetworkOrderReader i)
            : base(i)
        {
            ReadObject(i);
        }


        public ArrayList GetValue()
        {
            return value;
        }


        public void AddToValue(byte[] tmp)
        {
            value.Add(tmp);
        }


        public void SetValue(ArrayList c)
        {
            value = c;
        }


        private void ReadObject(NetworkOrderReader i)
        {
            int tmp_size = i.ReadInt32();
            value = new ArrayList(tmp_size);
            for (int tmp_msgcode = 0; tmp_msgcode < tmp_size; tmp_msgcode++)
            {
                // Each element reads its own length first; for example, a count of 2 with lengths
                // 3 and 0 yields one 3-byte array and one empty array.
                value.Add(i.ReadBytes(i.ReadInt32()));
            }
        }

        public override void WriteObject(NetworkOrderWriter o)
        {
            o.Write(Convert.ToInt32(MsgDefs.BYTEARRAY_COLLECTION));
            o.Write(key);
            o.Write(value.Count);
            IEnumerator tmp_value = value.GetEnumerator();
            while (tmp_value.MoveNext())
            {
                // Elements are cast to byte[], so every entry in the list has to be a byte array
                // when the collection is written.
                byte[] tmp = (byte[]) tmp_value.Current;
                o.Write(tmp.Length);
                o.Write(tmp);
            }
        }


        public override int GetMsgCode()
        {
            return Convert.ToInt32(MsgDefs.BYTEARRAY_COLLECTION);
        }


        /*
         * Class fields
         */

        protected ArrayList value;
    }
}
