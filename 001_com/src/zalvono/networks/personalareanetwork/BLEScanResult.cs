/*
 * Declares a type with only a parameterless constructor and no state.
 */
namespace com.zalvono.networks.personalareanetwork
{
    public class BLEScanResult
    {
        public BLEScanResult()
        {
        }
    }
}
