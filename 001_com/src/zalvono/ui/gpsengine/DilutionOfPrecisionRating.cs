/*
 * DOP ratings valued by DOP level, where lower numbers rate better, from Ideal at 1 to Poor at 50.
 */
namespace com.zalvono.ui.gpsengine
{
    public enum DilutionOfPrecisionRating
    {
        Unknown = 0,
        Ideal = 1,
        Excellent = 3,
        Good = 6,
        Moderate = 8,
        Fair = 20,
        Poor = 50
    }
}
