// Stand-in for Android.Hardware.Camera: the legacy camera API, whose nested types pass through binding signatures.
using System;
using Android.Runtime;

namespace Android.Hardware
{
	public sealed class Camera : Java.Lang.Object
	{
		internal Camera(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public class Area : Java.Lang.Object
		{
			protected Area(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		}

		public class Size : Java.Lang.Object
		{
			protected Size(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		}

		public interface IPreviewCallback : IJavaObject
		{
		}
	}
}
