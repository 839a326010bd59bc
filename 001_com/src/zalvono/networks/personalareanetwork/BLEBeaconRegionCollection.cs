/*
 * Keeps beacon regions in insertion order for index access and in a dictionary keyed by
 * BLEBeaconRegion.Key for lookup. Add and Remove update both stores, so the two stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using LBeaconRegion = com.zalvono.networks.personalareanetwork.BLEBeaconRegion;
namespace com.zalvono.networks.personalareanetwork
{
    public class BLEBeaconRegionCollection
    {
        private List<LBeaconRegion> lstRegions;
        private Dictionary<String, LBeaconRegion> dicRegions;
        public BLEBeaconRegionCollection()
        {
            this.dicRegions = new Dictionary<string, LBeaconRegion>();
            this.lstRegions = new List<LBeaconRegion>();
        }
        /// <summary>
        /// Dictionary.Add throws ArgumentException for a Key already present before the list is
        /// touched, so a duplicate leaves both stores unchanged.
        /// </summary>
        public void Add(LBeaconRegion region)
        {
            this.dicRegions.Add(region.Key, region);
            this.lstRegions.Add(region);
        }

        public void Remove(LBeaconRegion region)
        {
            // List.Contains matches by reference here, so only the instance that was added is
            // removed. Another instance with the same Key is ignored.
            if (this.lstRegions.Contains(region))
            {
                this.dicRegions.Remove(region.Key);
                this.lstRegions.Remove(region);
            }
        }


       
        public LBeaconRegion this[int Index]
        {
            get
            {
                return this.lstRegions[Index];
            }
        }
        /// <summary>
        /// Builds a temporary region only to compute its Key. A null major or minor looks up the
        /// match-all entry for that id.
        /// </summary>
        public LBeaconRegion GetByKey(String UniqueId, ushort? Major, ushort? Minor)
        {
            LBeaconRegion reg = new LBeaconRegion(UniqueId, Major, Minor);
            return this.GetByKey(reg.Key);
        }

        public LBeaconRegion GetByKey(string key)
        {
            if (this.dicRegions.ContainsKey(key))
            {
                return this.dicRegions[key];
            }
            else
            {
                return null;
            }
        }

        public bool Contains(String Key)
        {
            return this.dicRegions.ContainsKey(Key);
        }

        public int Count { get { return this.dicRegions.Count; } }
}
}
