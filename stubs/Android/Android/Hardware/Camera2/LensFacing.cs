// Stand-in for Android.Hardware.Camera2.LensFacing.
namespace Android.Hardware.Camera2
{
	public enum LensFacing
	{
		Front = 0,
		Back = 1,
	}
}
