/*
 * Defines a list item whose merge key is a fresh GUID string made at construction, so it merges
 * only with another LoadingItem holding the same GUID.
 */
using com.zalvono.ui;
using System;

namespace com.torverio.mobile
{
    public class LoadingItem : IMergeableItem
    {
        public string LoaderGUID { get; set; }
        public LoadingItem()
        {
            LoaderGUID = Guid.NewGuid().ToString();
        }

        public string MergeableKey => LoaderGUID;

        public bool Merge(IMergeableItem newItem)
        {
            if (newItem is LoadingItem && LoaderGUID.Equals(((LoadingItem)newItem).LoaderGUID))
            {
                return true;
            }

            return false;
        }
    }
}
