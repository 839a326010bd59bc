// Stand-in for Android.OS.Parcel: the container parcelables write into (never filled here: nothing crosses a process).
namespace Android.OS
{
	public sealed class Parcel : Java.Lang.Object
	{
		internal Parcel(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

	}
}
