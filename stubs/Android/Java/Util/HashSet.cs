// Stand-in for Java.Util.HashSet: a Java hash set, passed through binding signatures.
using System;
using Android.Runtime;

namespace Java.Util
{
	public class HashSet : Java.Lang.Object
	{
		protected HashSet(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
