// Stand-in for Java.Lang.Integer: a boxed Java int.
using System;
using Android.Runtime;

namespace Java.Lang
{
	/// <summary>
	/// Holds an int; IntValue returns it.
	/// </summary>
	public sealed class Integer : Number
	{
		readonly int value;

		public Integer(int value) { this.value = value; }

		internal Integer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public override int IntValue() { return value; }
	}
}
