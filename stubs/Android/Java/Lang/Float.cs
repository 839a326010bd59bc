// Stand-in for Java.Lang.Float: a boxed Java float.
using System;
using Android.Runtime;

namespace Java.Lang
{
	/// <summary>
	/// Holds a float; IntValue truncates it.
	/// </summary>
	public sealed class Float : Number
	{
		readonly float value;

		public Float(float value) { this.value = value; }

		internal Float(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public override int IntValue() { return (int)value; }
	}
}
