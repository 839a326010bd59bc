using com.zalvono.ui;
using Android.App;
using Android.Content.PM;
using Android.Views;

namespace com.torverio.mobile
{
	/// <summary>
	/// Window of the lost-pet report, opened from the pet profile; it resizes for the keyboard
	/// because the details step has text fields.
	/// </summary>
	[Activity(ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustResize, ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
	public class wndReportLostPet : BaseWindow
	{
		public wndReportLostPet()
		{
			StartupPage = typeof(vcReportLostPet).ToString();
			StatusBarBackColor = ColorsUtils.Primary;
		}
	}

}
