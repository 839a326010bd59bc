// Stand-in for Android.Media.MediaFormat: a platform media format, passed through binding signatures.
using System;
using Android.Runtime;

namespace Android.Media
{
	public sealed class MediaFormat : Java.Lang.Object
	{
		internal MediaFormat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
