// Stand-in for Android.Hardware.Camera2.CameraCharacteristics: what a camera can do (no camera exists to have any).
namespace Android.Hardware.Camera2
{
	public sealed class CameraCharacteristics : Java.Lang.Object
	{
		public static readonly Key LensFacing = new Key("android.lens.facing");
		public static readonly Key ScalerStreamConfigurationMap = new Key("android.scaler.streamConfigurationMap");

		CameraCharacteristics() { }

		public Java.Lang.Object Get(Key key) { return null; }

		public sealed class Key : Java.Lang.Object
		{
			internal Key(string name) { Name = name; }

			public string Name { get; private set; }
		}
	}
}
