/*
 * Holds characteristics in insertion order plus a dictionary keyed by lowercased UUID. UUID
 * lookups therefore ignore case, while integer indexing and enumeration follow list order. Pop and
 * Push treat the front of the list as a queue head.
 */
using System;
using System.Collections.Generic;
using Android.OS;


namespace com.zalvono.networks.personalareanetwork
{
    public class BLECharacteristicCollection : System.Collections.IEnumerable
    {
        Dictionary<String, BLECharacteristic> dicCharacts = new Dictionary<string, BLECharacteristic>();
        List<BLECharacteristic> listCharacts = new List<BLECharacteristic>();

        public BLECharacteristicCollection()
        {

        }

        public void Add(Object characteristic)
        {
            this.Add((BLECharacteristic)characteristic);
        }

        /// <summary>
        /// The name is lowercased before lookup, so any casing of a UUID matches.
        /// </summary>
        public Boolean Contains(String Name)
        {
            return dicCharacts.ContainsKey(Name.ToLower());
        }

        public void Clear()
        {
            // Walks from the end so that each removal does not shift the indexes still to be
            // visited.
            for (int i = this.Count-1; i >= 0; i--)
            {
                this.Remove(this[i]);
            }
        }

        public void Add(BLECharacteristic characteristic)
        {
            // Dictionary.Add throws on a UUID already present, before the list is touched, so a
            // duplicate leaves the collection unchanged.
            dicCharacts.Add(characteristic.UUID.ToLower(), characteristic);
            listCharacts.Add(characteristic);
        }

        public void Remove(BLECharacteristic characteristic)
        {
            dicCharacts.Remove(characteristic.UUID.ToLower());
            listCharacts.Remove(characteristic);
        }

        /// <summary>
        /// Returns null when empty; otherwise removes the first item from both stores and returns
        /// it.
        /// </summary>
        public BLECharacteristic Pop()
        {
            BLECharacteristic? retVal = null;
            
            if(listCharacts.Count < 1)
                return null;

            retVal = listCharacts[0];
            listCharacts.Remove(retVal);
            dicCharacts.Remove(retVal.UUID.ToLower());
            return retVal;

        }
        /// <summary>
        /// Inserts at the front, so the next Pop returns this item.
        /// </summary>
        public void Push(BLECharacteristic pushing)
        {
            listCharacts.Insert(0, pushing);
            dicCharacts.Add(pushing.UUID.ToLower(), pushing);

        }

        public int Count
        {
            get { return listCharacts.Count; }
        }

        public BLECharacteristic this[int Index]
        {
            get
            {
                return listCharacts[Index];
            }
        }

        public BLECharacteristic this[String UUID]
        {
            get
            {
                // Returns null for a UUID that is not present instead of throwing.
                if(Contains(UUID.ToLower()))
                    return dicCharacts[UUID.ToLower()];
                return null;
            }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return listCharacts.GetEnumerator();
        }
    }
}
