/*
 * Temperature unit choice; Celsius is 0 and so the default value.
 */
namespace com.torverio.mobile
{
	public enum MeasurementUnitTemperature
    {
        Celsius,
        Fahrenheit
    }
}
