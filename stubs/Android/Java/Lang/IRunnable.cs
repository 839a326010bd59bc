// Stand-in for Java.Lang.IRunnable: a unit of work.
using Android.Runtime;

namespace Java.Lang
{
	public interface IRunnable : IJavaObject
	{
		void Run();
	}
}
