// Stand-in for Java.Util.IIterator: a Java iterator, returned through binding signatures.
using Android.Runtime;

namespace Java.Util
{
	public interface IIterator : IJavaObject
	{
	}
}
