/*
 * Maps string keys to KeyObject entries that pair each key with an object, and adds a reverse
 * lookup from an object back to its key.
 */
using System;
using System.Collections.Generic;

namespace com.zalvono.ui
{
    public class KeyObjectCollection : System.Collections.IEnumerable
    {
        private Dictionary<string, KeyObject> mCol = new Dictionary<string, KeyObject>();

        public bool ContainsKey(string Key)
        {
            return mCol.ContainsKey(Key);
        }
        public void Clear()
        {
            mCol.Clear();
        }
        /// <summary>
        /// Dictionary.Add throws ArgumentException on a null key or one already present, so a key
        /// can be added only once.
        /// </summary>
        public void Add(string Key, object Object)
        {
            KeyObject NewColObj = new KeyObject();
            NewColObj.Key = Key;
            NewColObj.Object = Object;
            mCol.Add(NewColObj.Key, NewColObj);
        }
        /// <summary>
        /// Linear scan using reference equality on the stored objects; returns the first matching
        /// key in enumeration order, or null when none matches.
        /// </summary>
        public string GetKey(object Object)
        {
            foreach (KeyObject Member in mCol.Values)
            {
                if (Member.Object == Object)
                {
                    return Member.Key;
                }
            }
            return null;
        }
        /// <summary>
        /// Null or missing keys are ignored rather than throwing.
        /// </summary>
        public void RemoveKey(string Key)
        {
            if (Key == null)
            {
                return;
            }
            if (ContainsKey(Key))
            {
                mCol.Remove(Key);
            }
        }
        public KeyObject this[string Key]
        {
            get
            {
                // Throws KeyNotFoundException for a key not present, unlike RemoveKey.
                return mCol[Key];
            }
        }
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Enumerates the KeyObject entries, not key-value pairs.
            return ((System.Collections.IEnumerable)mCol.Values).GetEnumerator();
        }
    }
}
