// Stand-in for Android.Views.KeyEvent: one key press or release (only passed along here).
namespace Android.Views
{
	public class KeyEvent : Java.Lang.Object
	{
		protected KeyEvent(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

	}
}
