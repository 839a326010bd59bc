/*
 * Length unit system: SI (0, the default) or Imperial.
 */
namespace com.torverio.mobile
{
	public enum MeasurementUnitLength
    {
        SI,
        Imperial
    }
}
