// Stand-in for Android.Content.Intent: what to start, with its extras.
using System;

namespace Android.Content
{
	public class Intent : Java.Lang.Object
	{
		Android.OS.Bundle extras;

		public Intent() { }

		public Intent(string action) { Action = action; }

		public Intent(Context packageContext, Type type) { ComponentType = type; }

		/// <summary>The activity or service class the intent names (stand-in for its ComponentName).</summary>
		public Type ComponentType { get; set; }

		public string Action { get; set; }

		public ActivityFlags Flags { get; set; }

		public Android.OS.Bundle Extras { get { return extras; } }

		Android.OS.Bundle Bag { get { return extras ?? (extras = new Android.OS.Bundle()); } }

		public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }

		public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }

		public Intent SetAction(string action) { Action = action; return this; }

		public Intent PutExtra(string name, string value) { Bag.PutString(name, value); return this; }

		public Intent PutExtra(string name, int value) { Bag.PutInt(name, value); return this; }

		public Intent PutExtra(string name, bool value) { Bag.PutBoolean(name, value); return this; }

		public Intent PutExtras(Android.OS.Bundle bundle) { if (bundle != null) foreach (var kv in bundle.Values) Bag.Values[kv.Key] = kv.Value; return this; }

		public string GetStringExtra(string name) { return extras == null ? null : extras.GetString(name); }

		public int GetIntExtra(string name, int defaultValue) { return extras == null ? defaultValue : extras.GetInt(name, defaultValue); }

		public bool GetBooleanExtra(string name, bool defaultValue) { return extras == null ? defaultValue : extras.GetBoolean(name, defaultValue); }

		public bool HasExtra(string name) { return extras != null && extras.ContainsKey(name); }
	}
}
