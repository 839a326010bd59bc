// Stand-in for Android.Util.ComplexUnitType: the unit of a dimension.
namespace Android.Util
{
	public enum ComplexUnitType
	{
		Px = 0,
		Dip = 1,
	}
}
