// Stand-in for Android.Text.ISpanned: text with markup spans (its text is ToString()).
namespace Android.Text
{
	public interface ISpanned : Java.Lang.ICharSequence
	{
	}
}
