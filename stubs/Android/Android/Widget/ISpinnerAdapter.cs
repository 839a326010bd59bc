// Stand-in for Android.Widget.ISpinnerAdapter: an adapter for a spinner.
namespace Android.Widget
{
	public interface ISpinnerAdapter : IAdapter
	{
	}
}
