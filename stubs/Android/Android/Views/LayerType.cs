// Stand-in for Android.Views.LayerType: how a view is composited.
namespace Android.Views
{
	public enum LayerType
	{
		None = 0,
		Software = 1,
		Hardware = 2,
	}
}
