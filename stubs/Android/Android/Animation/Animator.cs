// Stand-in for Android.Animation.Animator: a property animation (named by the bindings only).
namespace Android.Animation
{
	public abstract class Animator : Java.Lang.Object
	{
		protected Animator(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

	}
}
