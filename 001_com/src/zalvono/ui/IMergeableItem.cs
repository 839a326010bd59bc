/*
 * Describes an item with a string MergeableKey and a Merge method that takes another item and
 * returns a bool.
 */
using System.Net.NetworkInformation;
using System.Security.Cryptography;

namespace com.zalvono.ui
{
    public interface IMergeableItem
    {
        string MergeableKey { get; }

        bool Merge(IMergeableItem newItem);
    }
}
