using com.zalvono.ui;

namespace com.torverio.mobile
{
    /// <summary>
    /// A QR tag of a pet, known by its serial number.
    /// </summary>
    public class QRTag : IMergeableItem
    {
        public QRTag(string SerialNumber)
        {
            this.SerialNumber = SerialNumber;
        }

        public string SerialNumber { get; private set; }

        public string MergeableKey => SerialNumber;

        /// <summary>
        /// A tag holds nothing but its key, so there is nothing to take over.
        /// </summary>
        public bool Merge(IMergeableItem newItem)
        {
            return newItem is QRTag;
        }
    }
}
