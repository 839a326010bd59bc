/*
 * Android activity, fixed to portrait and resizing for the soft keyboard, that opens vcUserProfile
 * with the Primary status-bar colour. Keyboard, orientation and screen-size changes are declared,
 * so they do not recreate the activity.
 */
using com.zalvono.ui;
using Android.App;
using Android.Content.PM;
using Android.Views;

namespace com.torverio.mobile
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustResize, ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
	public class wndUserProfile : BaseWindow
	{
		public wndUserProfile()
		{
			StartupPage = typeof(vcUserProfile).ToString();
			StatusBarBackColor = ColorsUtils.Primary;
		}
	}

}
