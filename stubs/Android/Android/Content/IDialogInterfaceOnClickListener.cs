// Stand-in for Android.Content.IDialogInterfaceOnClickListener: hears a click on a dialog button or item.
using Android.Runtime;

namespace Android.Content
{
	public interface IDialogInterfaceOnClickListener : IJavaObject
	{
		void OnClick(IDialogInterface dialog, int which);
	}
}
