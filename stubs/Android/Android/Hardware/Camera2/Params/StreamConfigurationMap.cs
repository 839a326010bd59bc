// Stand-in for Android.Hardware.Camera2.Params.StreamConfigurationMap: the output sizes a camera offers.
namespace Android.Hardware.Camera2.Params
{
	public sealed class StreamConfigurationMap : Java.Lang.Object
	{
		internal StreamConfigurationMap() { }

		public Android.Util.Size[] GetOutputSizes(int format) { return new[] { new Android.Util.Size(4000, 3000), new Android.Util.Size(1920, 1080), new Android.Util.Size(1280, 720), new Android.Util.Size(640, 480) }; }
	}
}
