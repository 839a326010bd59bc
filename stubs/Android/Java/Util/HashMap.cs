// Stand-in for Java.Util.HashMap: the Java map that bound map classes extend (no Java VM here, so its methods fail fast).
using System;
using Android.Runtime;

namespace Java.Util
{
	public class HashMap : Java.Lang.Object
	{
		protected HashMap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public virtual int Size() { throw JNIEnv.NoJavaVm("java.util.HashMap.size"); }
	}
}
