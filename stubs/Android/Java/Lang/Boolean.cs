// Stand-in for Java.Lang.Boolean: a boxed Java boolean.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public sealed class Boolean : Object
	{
		/// <summary>
		/// Made from a handle, value stays false here, whereas Xamarin's BooleanValue reads the
		/// Java object's value.
		/// </summary>
		internal Boolean(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public static readonly Boolean True = new Boolean(true);
		public static readonly Boolean False = new Boolean(false);

		readonly bool value;

		public Boolean(bool value) { this.value = value; }

		public bool BooleanValue() { return value; }

		public override bool Equals(object obj) { return obj is Boolean && ((Boolean)obj).value == value; }

		public override int GetHashCode() { return value.GetHashCode(); }

		public override string ToString() { return value ? "true" : "false"; }
	}
}
