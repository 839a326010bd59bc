// Stand-in for Android.Gms.Maps.UiSettings: the map's controls and gestures, kept as set.
namespace Android.Gms.Maps
{
	public sealed class UiSettings : Java.Lang.Object
	{
		internal UiSettings() { }

		public bool MapToolbarEnabled { get; set; } = true;
		public bool ZoomGesturesEnabled { get; set; } = true;
		public bool ScrollGesturesEnabled { get; set; } = true;
		public bool RotateGesturesEnabled { get; set; } = true;
		public bool TiltGesturesEnabled { get; set; } = true;

		public void SetAllGesturesEnabled(bool enabled)
		{
			ZoomGesturesEnabled = ScrollGesturesEnabled = RotateGesturesEnabled = TiltGesturesEnabled = enabled;
		}
	}
}
