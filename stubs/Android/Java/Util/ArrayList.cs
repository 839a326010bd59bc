// Stand-in for Java.Util.ArrayList: the Java list that bound list classes extend (no Java VM here, so its methods fail fast).
using System;
using Android.Runtime;

namespace Java.Util
{
	public class ArrayList : Java.Lang.Object
	{
		protected ArrayList(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public virtual IIterator Iterator() { throw JNIEnv.NoJavaVm("java.util.ArrayList.iterator"); }

		public virtual int Size() { throw JNIEnv.NoJavaVm("java.util.ArrayList.size"); }

		protected virtual void RemoveRange(int fromIndex, int toIndex) { throw JNIEnv.NoJavaVm("java.util.ArrayList.removeRange"); }
	}
}
