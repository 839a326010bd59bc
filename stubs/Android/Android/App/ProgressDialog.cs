// Stand-in for Android.App.ProgressDialog: a dialog with a spinner and a message.
using Android.Content;

namespace Android.App
{
	public class ProgressDialog : AlertDialog
	{
		public ProgressDialog(Context context) : base(context) { }
	}
}
