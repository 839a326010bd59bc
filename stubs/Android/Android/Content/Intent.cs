// Stand-in for Android.Content.Intent: what to start, with its extras.
using System;
using System.Collections.Generic;

namespace Android.Content
{
	public class Intent : Java.Lang.Object
	{
		protected Intent(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string ActionCreateDocument = "android.intent.action.CREATE_DOCUMENT";
		public const string ActionDial = "android.intent.action.DIAL";
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionPick = "android.intent.action.PICK";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionSendto = "android.intent.action.SENDTO";
		public const string ActionView = "android.intent.action.VIEW";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";
		public const string CategoryOpenable = "android.intent.category.OPENABLE";
		public const string ExtraEmail = "android.intent.extra.EMAIL";
		public const string ExtraIntent = "android.intent.extra.INTENT";
		public const string ExtraStream = "android.intent.extra.STREAM";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraTitle = "android.intent.extra.TITLE";

		Android.OS.Bundle extras;

		public Intent() { }

		public Intent(string action) { Action = action; }

		public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }

		public Intent(Context packageContext, Type type) { ComponentType = type; }

		/// <summary>The activity or service class the intent names (stand-in for its ComponentName).</summary>
		public Type ComponentType { get; set; }

		public string Action { get; set; }

		/// <summary>
		/// This is built anew on each read from the host's package name, so the packageContext
		/// given to the constructor plays no part, unlike Android, which takes the package from
		/// that context.
		/// </summary>
		public ComponentName Component { get { return ComponentType == null ? null : new ComponentName(Android.App.HostBridge.PackageName, ComponentType.FullName); } }

		public ActivityFlags Flags { get; set; }

		public Android.Net.Uri Data { get; private set; }

		public string Type { get; private set; }

		public string Package { get; private set; }

		public string Scheme { get { return Data == null ? null : Data.Scheme; } }

		public ICollection<string> Categories { get; private set; }

		public Intent SetData(Android.Net.Uri data) { Data = data; Type = null; return this; }

		public Intent SetType(string type) { Type = type; Data = null; return this; }

		public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }

		public Intent SetPackage(string packageName) { Package = packageName; return this; }

		public Intent AddCategory(string category)
		{
			if (Categories == null)
				Categories = new HashSet<string>();
			Categories.Add(category);
			return this;
		}

		/// <summary>The intent that lets the user choose which app handles target (it rides in ExtraIntent).</summary>
		public static Intent CreateChooser(Intent target, string title)
		{
			Intent chooser = new Intent(ActionChooser);
			chooser.Bag.Values[ExtraIntent] = target;
			chooser.Bag.PutString(ExtraTitle, title);
			return chooser;
		}

		/// <summary>The activity that would handle the intent: only one of the app's own, named by class (no other app is installed).</summary>
		public ComponentName ResolveActivity(Android.Content.PM.PackageManager pm)
		{
			return Component;
		}

		/// <summary>
		/// This hands out the intent's own bundle, so changes made through it alter the intent;
		/// Android's Extras returns a copy.
		/// </summary>
		public Android.OS.Bundle Extras { get { return extras; } }

		Android.OS.Bundle Bag { get { return extras ?? (extras = new Android.OS.Bundle()); } }

		public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }

		public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }

		public Intent SetAction(string action) { Action = action; return this; }

		public Intent PutExtra(string name, string value) { Bag.PutString(name, value); return this; }

		public Intent PutExtra(string name, int value) { Bag.PutInt(name, value); return this; }

		public Intent PutExtra(string name, bool value) { Bag.PutBoolean(name, value); return this; }

		public Intent PutExtra(string name, string[] value) { Bag.Values[name] = value; return this; }

		public Intent PutExtra(string name, Android.OS.IParcelable value) { Bag.Values[name] = value; return this; }

		public Intent PutExtras(Android.OS.Bundle bundle) { if (bundle != null) foreach (var kv in bundle.Values) Bag.Values[kv.Key] = kv.Value; return this; }

		public string GetStringExtra(string name) { return extras == null ? null : extras.GetString(name); }

		public int GetIntExtra(string name, int defaultValue) { return extras == null ? defaultValue : extras.GetInt(name, defaultValue); }

		public bool GetBooleanExtra(string name, bool defaultValue) { return extras == null ? defaultValue : extras.GetBoolean(name, defaultValue); }

		public bool HasExtra(string name) { return extras != null && extras.ContainsKey(name); }
	}
}
