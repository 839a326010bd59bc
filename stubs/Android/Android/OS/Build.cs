// Stand-in for Android.OS.Build: what the phone reports about itself.
namespace Android.OS
{
	public static class Build
	{
		public static readonly string Model = "Stand-in phone";

		public static class VERSION
		{
			public static readonly BuildVersionCodes SdkInt = BuildVersionCodes.UpsideDownCake;
		}
	}
}
