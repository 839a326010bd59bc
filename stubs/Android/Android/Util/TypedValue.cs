// Stand-in for Android.Util.TypedValue: converts dimensions to pixels.
namespace Android.Util
{
	public class TypedValue : Java.Lang.Object
	{
		public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics)
		{
			switch (unit)
			{
				case ComplexUnitType.Dip: return value * metrics.Density;
				default: return value;
			}
		}
	}
}
