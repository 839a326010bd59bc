/*
 * Distance units, both metric and non-metric; Kilometers is 0 and the default.
 */
namespace com.zalvono.ui.gpsengine
{
    public enum DistanceUnit
    {
        Kilometers,
        Meters,
        Centimeters,
        NauticalMiles,
        StatuteMiles,
        Feet,
        Inches
    }
}
