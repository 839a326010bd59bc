// Stand-in for Android.OS.BuildVersionCodes: API levels.
namespace Android.OS
{
	public enum BuildVersionCodes
	{
		Lollipop = 21,
		M = 23,
		N = 24,
		O = 26,
		P = 28,
		Tiramisu = 33,
		UpsideDownCake = 34,
	}
}
