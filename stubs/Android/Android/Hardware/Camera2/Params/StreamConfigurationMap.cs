// Stand-in for Android.Hardware.Camera2.Params.StreamConfigurationMap: the output sizes a camera offers.
namespace Android.Hardware.Camera2.Params
{
	public sealed class StreamConfigurationMap : Java.Lang.Object
	{
		StreamConfigurationMap() { }

		public Android.Util.Size[] GetOutputSizes(int format) { return new Android.Util.Size[0]; }
	}
}
