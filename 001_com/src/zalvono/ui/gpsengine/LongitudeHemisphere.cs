/*
 * Longitude hemisphere; None, value 0, is the unset default.
 */
namespace com.zalvono.ui.gpsengine
{
    public enum LongitudeHemisphere
    {
        None,
        East,
        West
    }
}
