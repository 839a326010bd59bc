// Stand-in for Java.Util.IComparator: orders two Java objects.
using Android.Runtime;

namespace Java.Util
{
	public interface IComparator : IJavaObject
	{
		int Compare(Java.Lang.Object lhs, Java.Lang.Object rhs);
	}
}
