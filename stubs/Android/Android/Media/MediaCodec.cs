// Stand-in for Android.Media.MediaCodec: a platform codec, passed through binding signatures.
using System;
using Android.Runtime;

namespace Android.Media
{
	public sealed class MediaCodec : Java.Lang.Object
	{
		internal MediaCodec(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public sealed class BufferInfo : Java.Lang.Object
		{
			internal BufferInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		}
	}
}
