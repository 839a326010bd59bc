/*
 * An Android activity, fixed to portrait, that opens with the conversation page and uses the
 * primary colour for the status bar.
 */
using Android.Content.PM;
using Android.Views;
using com.zalvono.ui;

namespace com.torverio.mobile
{
	[Android.App.ActivityAttribute(
		ScreenOrientation = ScreenOrientation.Portrait,
		WindowSoftInputMode = SoftInput.AdjustResize,
		ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden)]
	public class wndConversation : BaseWindow
	{
		public wndConversation()
		{
			// The start page is named by the full type name string of vcConversation.
			this.StartupPage = typeof(vcConversation).ToString();
			this.StatusBarBackColor = ColorsUtils.Primary;
		}
	}
}
