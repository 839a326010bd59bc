// Stand-in for Android.Graphics.Outline: the shape a ViewOutlineProvider gives a view (for shadows and clipping; nothing is drawn here).
namespace Android.Graphics
{
	public sealed class Outline : Java.Lang.Object
	{
		public void SetRoundRect(int left, int top, int right, int bottom, float radius) { }

		public float Alpha { get; set; }
	}
}
