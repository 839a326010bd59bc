/*
 * Portrait Android activity that opens vcLogin. It pans rather than resizes for the soft keyboard
 * and has an opaque black status bar. The declared configuration changes do not recreate it.
 */
using com.zalvono.ui;
using Android.App;
using Android.Content.PM;
using Android.Views;

namespace com.torverio.mobile
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustPan, ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
	public class wndLogin : BaseWindow
	{
		public wndLogin()
		{
			StartupPage = typeof(vcLogin).ToString();
			StatusBarBackColor = new ARGBColor(255, 0, 0, 0);
		}
	}

}
