// Stand-in for Android.OS.Vibrator.
namespace Android.OS
{
	public abstract class Vibrator : Java.Lang.Object
	{
	}
}
