/*
 * Holds a beacon's identifier string and its two unsigned 16-bit numbers.
 */
namespace com.zalvono.networks.personalareanetwork
{
    public class BLEBeacon
    {
        public string UniqueId { get; set; }
        public ushort Major { get; set; }
        public ushort Minor { get; set; }
    }
}
