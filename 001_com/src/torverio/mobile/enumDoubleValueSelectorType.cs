/*
 * Kind of two-part value selector: length or weight.
 */
namespace com.torverio.mobile
{
	public enum enumDoubleValueSelectorType
	{
		typeLength,
		typeWeight
	}
}
