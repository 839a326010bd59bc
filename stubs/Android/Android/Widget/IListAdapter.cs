// Stand-in for Android.Widget.IListAdapter: an adapter for a list or grid.
namespace Android.Widget
{
	public interface IListAdapter : IAdapter
	{
	}
}
