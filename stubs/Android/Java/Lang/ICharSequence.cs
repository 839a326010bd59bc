// Stand-in for Java.Lang.ICharSequence: readable text (its text is ToString()).
using Android.Runtime;

namespace Java.Lang
{
	public interface ICharSequence : IJavaObject
	{
		int Length();
	}
}
