// Stand-in for Android.Hardware.Camera2.CameraCharacteristics: what a camera can do: which way it faces and the sizes it takes pictures in.
namespace Android.Hardware.Camera2
{
	public sealed class CameraCharacteristics : Java.Lang.Object
	{
		public static readonly Key LensFacing = new Key("android.lens.facing");
		public static readonly Key ScalerStreamConfigurationMap = new Key("android.scaler.streamConfigurationMap");

		readonly Camera2.LensFacing facing;

		internal CameraCharacteristics(Camera2.LensFacing facing) { this.facing = facing; }

		public Java.Lang.Object Get(Key key)
		{
			if (key == LensFacing)
				return new Java.Lang.Integer((int)facing);
			if (key == ScalerStreamConfigurationMap)
				return new Params.StreamConfigurationMap();
			return null;
		}

		public sealed class Key : Java.Lang.Object
		{
			internal Key(string name) { Name = name; }

			public string Name { get; private set; }
		}
	}
}
