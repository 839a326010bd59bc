/*
 * Speed units; Knots is 0 and therefore the default value.
 */
namespace com.zalvono.ui.gpsengine
{
    public enum SpeedUnit
    {
        Knots,
        StatuteMilesPerHour,
        KilometersPerHour,
        KilometersPerSecond,
        FeetPerSecond,
        MetersPerSecond
    }
}
