// Stand-in for Android.Util.IAttributeSet: the XML attributes a view is inflated with (none here).
namespace Android.Util
{
	public interface IAttributeSet : Android.Runtime.IJavaObject
	{
	}
}
