/*
 * Keeps discovered devices in a list and in a dictionary keyed by lowercased physical address.
 * Address lookups therefore ignore case, while indexing and enumeration follow insertion order.
 * Adding an address already present throws from Dictionary.Add before the list changes, and the
 * string indexer returns null for an unknown address.
 */
using System;
using System.Collections.Generic;


namespace com.zalvono.networks.personalareanetwork
{
    public class BLEDeviceCollection : System.Collections.IEnumerable
    {
        Dictionary<String, BLEDevice> dicWidgets = new Dictionary<string, BLEDevice>();
        List<BLEDevice> lstWidgets = new List<BLEDevice>();

        public BLEDeviceCollection()
        {

        }

        /// <summary>
        /// Casts to BLEDevice, so an object of any other type throws InvalidCastException.
        /// </summary>
        public void Add(Object characteristic)
        {
            this.Add((BLEDevice)characteristic);
        }

        public Boolean Contains(String Name)
        {
            return dicWidgets.ContainsKey(Name.ToLower());
        }

        public void Clear()
        {
            dicWidgets.Clear();
            lstWidgets.Clear();
        }

        public void Add(BLEDevice characteristic)
        {
            dicWidgets.Add(characteristic.PhysicalAddress.ToLower(), characteristic);
            lstWidgets.Add(characteristic);
        }

        public int Count
        {
            get { return lstWidgets.Count; }
        }

        public BLEDevice this[int Index]
        {
            get
            {
                return lstWidgets[Index];
            }
        }

        public BLEDevice this[String Address]
        {
            get
            {
                if (Contains(Address.ToLower()))
                    return dicWidgets[Address.ToLower()];
                return null;
            }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return lstWidgets.GetEnumerator();
        }
    }
}
