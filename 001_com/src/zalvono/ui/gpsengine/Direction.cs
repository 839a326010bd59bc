/*
 * Sixteen compass points running clockwise from North, so each step is 22.5 degrees. A value times
 * 22.5 gives its bearing; for example, East has value 4, which gives 90.
 */
namespace com.zalvono.ui.gpsengine
{
    public enum Direction
    {
        North,
        NorthNortheast,
        Northeast,
        EastNortheast,
        East,
        EastSoutheast,
        Southeast,
        SouthSoutheast,
        South,
        SouthSouthwest,
        Southwest,
        WestSouthwest,
        West,
        WestNorthwest,
        Northwest,
        NorthNorthwest
    }
}
