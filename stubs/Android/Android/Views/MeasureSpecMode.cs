// Stand-in for Android.Views.MeasureSpecMode: how a measure spec bounds a size.
namespace Android.Views
{
	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 1 << 30,
		AtMost = 2 << 30,
	}
}
