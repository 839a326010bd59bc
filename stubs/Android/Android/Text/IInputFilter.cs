// Stand-in for Android.Text.IInputFilter: limits what goes into an editor; returns the replacement, or null to accept the source.
namespace Android.Text
{
	public interface IInputFilter : Android.Runtime.IJavaObject
	{
		Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
	}
}
