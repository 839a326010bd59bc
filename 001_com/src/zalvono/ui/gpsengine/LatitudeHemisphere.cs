/*
 * Latitude hemisphere; None, value 0, means no hemisphere is set.
 */
namespace com.zalvono.ui.gpsengine
{
    public enum LatitudeHemisphere
    {
        None,
        North,
        South
    }
}
