// Stand-in for Android.Media.VideoEncoder.
namespace Android.Media
{
	public enum VideoEncoder
	{
		H264 = 2,
	}
}
