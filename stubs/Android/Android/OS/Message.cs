// Stand-in for Android.OS.Message: a message for a Handler (here only passed through signatures).
namespace Android.OS
{
	public sealed class Message : Java.Lang.Object
	{
	}
}
