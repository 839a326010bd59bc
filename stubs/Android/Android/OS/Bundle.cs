// Stand-in for Android.OS.Bundle: a map of saved values.
using System;
using System.Collections.Generic;

namespace Android.OS
{
	public sealed class Bundle : Java.Lang.Object
	{
		internal Bundle(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		/// <summary>
		/// Anything put here is kept and seen by every user of Empty in this stub, whereas
		/// Android's Bundle.Empty is immutable and throws on a put.
		/// </summary>
		public static readonly Bundle Empty = new Bundle();

		readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public Bundle() { }

		public Bundle(Bundle other) { if (other != null) foreach (var kv in other.values) values[kv.Key] = kv.Value; }

		internal Dictionary<string, object> Values { get { return values; } }

		public ICollection<string> KeySet() { return values.Keys; }

		public bool ContainsKey(string key) { return values.ContainsKey(key); }

		public object Get(string key) { object v; return values.TryGetValue(key, out v) ? v : null; }

		public void PutString(string key, string value) { values[key] = value; }

		public string GetString(string key) { return Get(key) as string; }

		public string GetString(string key, string defaultValue) { return Get(key) as string ?? defaultValue; }

		public void PutInt(string key, int value) { values[key] = value; }

		public int GetInt(string key, int defaultValue = 0) { object v = Get(key); return v is int ? (int)v : defaultValue; }

		public void PutBoolean(string key, bool value) { values[key] = value; }

		public bool GetBoolean(string key, bool defaultValue = false) { object v = Get(key); return v is bool ? (bool)v : defaultValue; }
	}
}
