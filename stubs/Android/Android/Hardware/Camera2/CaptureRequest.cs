// Stand-in for Android.Hardware.Camera2.CaptureRequest: the settings for one capture.
using System.Collections.Generic;
using Android.Views;

namespace Android.Hardware.Camera2
{
	public sealed class CaptureRequest : Java.Lang.Object
	{
		public static readonly Key ControlAeMode = new Key("android.control.aeMode");
		public static readonly Key ControlAePrecaptureTrigger = new Key("android.control.aePrecaptureTrigger");
		public static readonly Key ControlAfMode = new Key("android.control.afMode");
		public static readonly Key ControlAfTrigger = new Key("android.control.afTrigger");
		public static readonly Key ControlMode = new Key("android.control.mode");
		public static readonly Key FlashMode = new Key("android.flash.mode");

		readonly Dictionary<Key, Java.Lang.Object> values;

		CaptureRequest(Dictionary<Key, Java.Lang.Object> values, Java.Lang.Object tag, List<Surface> targets)
		{
			this.values = values;
			Tag = tag;
			Targets = targets;
		}

		/// <summary>The surfaces the capture's frames go to.</summary>
		internal List<Surface> Targets { get; private set; }

		public Java.Lang.Object Tag { get; private set; }

		public Java.Lang.Object Get(Key key) { return values.TryGetValue(key, out Java.Lang.Object v) ? v : null; }

		public sealed class Key : Java.Lang.Object
		{
			internal Key(string name) { Name = name; }

			public string Name { get; private set; }
		}

		public sealed class Builder : Java.Lang.Object
		{
			readonly Dictionary<Key, Java.Lang.Object> values = new Dictionary<Key, Java.Lang.Object>();
			readonly List<Surface> targets = new List<Surface>();
			Java.Lang.Object tag;

			/// <summary>
			/// Starts empty here, while Android fills a new builder with the template's defaults,
			/// so Get gives null for any key never set.
			/// </summary>
			internal Builder() { }

			public void Set(Key key, Java.Lang.Object value) { values[key] = value; }

			public void SetTag(Java.Lang.Object tag) { this.tag = tag; }

			public void AddTarget(Surface outputTarget) { targets.Add(outputTarget); }

			public CaptureRequest Build() { return new CaptureRequest(new Dictionary<Key, Java.Lang.Object>(values), tag, new List<Surface>(targets)); }
		}
	}
}
