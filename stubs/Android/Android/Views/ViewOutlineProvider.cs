// Stand-in for Android.Views.ViewOutlineProvider: gives a view its outline (used for shadows and clipping; never asked here).
namespace Android.Views
{
	public abstract class ViewOutlineProvider : Java.Lang.Object
	{
		public abstract void GetOutline(View view, Android.Graphics.Outline outline);
	}
}
