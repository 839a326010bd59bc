// Stand-in for Java.Lang.Number: the base of the boxed Java numbers.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public abstract class Number : Object
	{
		protected Number() { }

		protected Number(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public abstract int IntValue();
	}
}
