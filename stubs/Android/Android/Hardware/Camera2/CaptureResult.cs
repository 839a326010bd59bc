// Stand-in for Android.Hardware.Camera2.CaptureResult: the camera's state after a capture.
namespace Android.Hardware.Camera2
{
	public class CaptureResult : Java.Lang.Object
	{
		public static readonly Key ControlAeState = new Key("android.control.aeState");
		public static readonly Key ControlAfState = new Key("android.control.afState");

		internal CaptureResult() { }

		/// <summary>Null: the stand-in camera reports no state.</summary>
		public Java.Lang.Object Get(Key key) { return null; }

		public sealed class Key : Java.Lang.Object
		{
			internal Key(string name) { Name = name; }

			public string Name { get; private set; }
		}
	}
}
