// Stand-in for Java.Lang.Double: a boxed Java double.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public sealed class Double : Number
	{
		readonly double value;

		public Double(double value) { this.value = value; }

		/// <summary>
		/// Made from a handle, value stays 0 here, whereas Xamarin reads the Java double.
		/// </summary>
		internal Double(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public override int IntValue() { return (int)value; }
	}
}
