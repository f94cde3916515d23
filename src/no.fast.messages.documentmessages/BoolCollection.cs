/*
 * A key with a list of booleans, serialized after the BOOL_COLLECTION code as the key, an Int32
 * count and each boolean in order. Reading goes through the base reader constructor for the key
 * and then through this class's ReadObject for the count and the values.
 */
using System;
using System.Collections;
using no.fast.cheetah;

namespace no.fast.messages.documentmessages
{
    internal class BoolCollection : KeyValuePair, IBoolCollection, IKeyValuePair
    {
        /*
         * Class functions
         */


        internal BoolCollection(string key, ArrayList value)
            : base(key)
        {
            // The list is kept by reference, and its elements must be boxed bools because
            // WriteObject unboxes each one.
            this.value = value;
        }


        internal BoolCollection(string key)
            : base(key)
        {
            value = new ArrayList();
        }


        internal BoolCollection(NetworkOrderReader i)
            : base(i)
        {
            ReadObject(i);
        }


        public ArrayList GetValue()
        {
            return value;
        }


        public void AddToValue(bool tmp)
        {
            value.Add(tmp);
        }


        public void SetValue(ArrayList c)
        {
            value = c;
        }


        private void ReadObject(NetworkOrderReader i)
        {
            // For example, a count of 3 followed by true, false, true yields a three-element list
            // in that order, while a count of 0 gives an empty list.
            int tmp_size = i.ReadInt32();
            value = new ArrayList(tmp_size);
            for (int tmp_msgcode = 0; tmp_msgcode < tmp_size; tmp_msgcode++)
                value.Add(i.ReadBoolean());
        }

        public override void WriteObject(NetworkOrderWriter o)
        {
            o.Write(Convert.ToInt32(MsgDefs.BOOL_COLLECTION));
            o.Write(key);
            o.Write(value.Count);
            IEnumerator tmp_value = value.GetEnumerator();
            while (tmp_value.MoveNext())
                o.Write(((bool)(tmp_value.Current)));
        }


        public override int GetMsgCode()
        {
            return Convert.ToInt32(MsgDefs.BOOL_COLLECTION);
        }


        /*
         * Class fields
         */

        protected ArrayList value;
    }
}
