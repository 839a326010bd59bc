// Stand-in for Java.Util.Concurrent.Locks.ILock: a Java lock, returned through binding signatures.
using Android.Runtime;

namespace Java.Util.Concurrent.Locks
{
	public interface ILock : IJavaObject
	{
	}
}
