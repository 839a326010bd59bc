using System;
using System.Collections.Generic;

namespace com.zalvono.ui
{
    /// <summary>
    /// Cache of loaded resources, kept per owner and resource ID, so an owner's resources can be
    /// dropped together when it is destroyed.
    /// </summary>
    public abstract class ZALVONOResourceManagerBase
    {
        private Dictionary<iDestroyableObject, Dictionary<String, ZALVONOResourceResult<Object>>> pCache = new Dictionary<iDestroyableObject, Dictionary<String, ZALVONOResourceResult<Object>>>();

        public bool HasCachedResourceFor(iDestroyableObject parent, String ResourceIdentifier)
        {
            return CachedResourceFor(parent, ResourceIdentifier) != null;
        }

        /// <summary>
        /// Returns null when nothing is cached for this owner and ID (also for a null owner).
        /// </summary>
        public ZALVONOResourceResult<Object> CachedResourceFor(iDestroyableObject parent, String ResourceIdentifier)
        {
            if (parent == null || ResourceIdentifier == null) return null;
            lock (pCache)
            {
                Dictionary<String, ZALVONOResourceResult<Object>> items;
                ZALVONOResourceResult<Object> result;
                if (pCache.TryGetValue(parent, out items) && items.TryGetValue(ResourceIdentifier, out result))
                    return result;
            }
            return null;
        }

        /// <summary>
        /// A null owner caches nothing. A second registration of the same ID replaces the first.
        /// </summary>
        public void RegisterResourceInCache(iDestroyableObject parent, String ResourceIdentifier, ZALVONOResourceResult<Object> result)
        {
            if (parent == null || ResourceIdentifier == null) return;
            lock (pCache)
            {
                Dictionary<String, ZALVONOResourceResult<Object>> items;
                if (!pCache.TryGetValue(parent, out items))
                {
                    items = new Dictionary<String, ZALVONOResourceResult<Object>>();
                    pCache.Add(parent, items);
                }
                items[ResourceIdentifier] = result;
            }
        }

        public void UnRegisterResourceInCache(iDestroyableObject parent, String ResourceIdentifier)
        {
            if (parent == null || ResourceIdentifier == null) return;
            lock (pCache)
            {
                Dictionary<String, ZALVONOResourceResult<Object>> items;
                if (pCache.TryGetValue(parent, out items))
                {
                    items.Remove(ResourceIdentifier);
                    if (items.Count == 0) pCache.Remove(parent);
                }
            }
        }

        public void ClearCachedResourceFor(iDestroyableObject parent, String ResourceIdentifier)
        {
            UnRegisterResourceInCache(parent, ResourceIdentifier);
        }

        /// <summary>
        /// Drops every resource cached for the owner.
        /// </summary>
        public void UnRegisterAll(iDestroyableObject parent)
        {
            if (parent == null) return;
            lock (pCache)
            {
                pCache.Remove(parent);
            }
        }
    }
}
