// Stand-in for Android.Media.MediaCodecInfo: a platform codec description, passed through binding signatures.
using System;
using Android.Runtime;

namespace Android.Media
{
	public sealed class MediaCodecInfo : Java.Lang.Object
	{
		internal MediaCodecInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
