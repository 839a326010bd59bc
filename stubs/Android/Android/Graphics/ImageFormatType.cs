// Stand-in for Android.Graphics.ImageFormatType: image buffer formats.
namespace Android.Graphics
{
	public enum ImageFormatType
	{
		Jpeg = 256,
	}
}
