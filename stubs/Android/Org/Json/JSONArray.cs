// Stand-in for Org.Json.JSONArray: a Java JSON array, passed through binding signatures.
using System;
using Android.Runtime;

namespace Org.Json
{
	public class JSONArray : Java.Lang.Object
	{
		protected JSONArray(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
