// Stand-in for Android.Content.DialogClickEventArgs: the Xamarin event form of a dialog click.
using System;

namespace Android.Content
{
	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs(int which) { Which = which; }

		public int Which { get; private set; }
	}
}
