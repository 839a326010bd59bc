/*
 * Weight unit choice; Kilograms is 0 and so the default value.
 */
namespace com.torverio.mobile
{
	public enum MeasurementUnitWeight
    {
        Kilograms,
        Pound
    }
}
