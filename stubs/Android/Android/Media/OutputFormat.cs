// Stand-in for Android.Media.OutputFormat.
namespace Android.Media
{
	public enum OutputFormat
	{
		Mpeg4 = 2,
	}
}
