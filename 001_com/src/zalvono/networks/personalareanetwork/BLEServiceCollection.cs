/*
 * Indexes services two ways: a dictionary keyed by lower-cased UUID for lookups, and a list that
 * keeps insertion order for Count, the integer indexer and enumeration. Add and Remove update
 * both, so the two stay in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace com.zalvono.networks.personalareanetwork
{
    public class BLEServiceCollection : IEnumerable
    {
        #region Variables GLOBALES
        Dictionary<String, BLEService> dicWidgets = new Dictionary<string, BLEService>();
        List<BLEService> lstWidgets = new List<BLEService>();
        #endregion

        #region Constructores
        public BLEServiceCollection()
        {

        }
        #endregion

        #region Privados
        #endregion

        #region Publicos

        public void Add(object service)
        {
            this.Add((BLEService)service);
        }

        /// <summary>
        /// This lower-cases its key as Add does, so a mixed-case UUID is found here.
        /// </summary>
        public bool Contains(String Name)
        {
            return this.dicWidgets.ContainsKey(Name.ToLower());
        }

        public void Clear()
        {
            // Walks from the last index down, so each removal leaves the indices still to visit
            // unchanged; on an empty collection the loop does not run.
            for (int i = this.Count - 1; i >= 0; i--)
            {
                this.Remove(this[i]);
            }
        }

        public void Add(BLEService service)
        {
            // Dictionary.Add throws on a UUID already present, ignoring case, before the list is
            // touched, so a duplicate leaves both stores unchanged.
            this.dicWidgets.Add(service.UUID.ToLower(), service);
            this.lstWidgets.Add(service);
        }

        public void Remove(BLEService service)
        {
            dicWidgets.Remove(service.UUID.ToLower());
            lstWidgets.Remove(service);
        }
        #endregion

        #region Propiedades

        public int Count { get { return this.lstWidgets.Count; } }

        public BLEService this[int Index]
        {
            get
            {
                return this.lstWidgets[Index];
            }
        }

        public BLEService this[String UUID]
        {
            // A missing UUID throws KeyNotFoundException; call Contains first when absence is
            // possible.
            get { return dicWidgets[UUID.ToLower()]; }
        }
        #endregion

        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.lstWidgets.GetEnumerator();
        }
    }
}
