// Stand-in for Com.Pes.Librarybinder.TALSAREX: the editor SDK's set-up; its licence authorisation always refuses.
using Android.App;

namespace Com.Pes.Librarybinder
{
	public sealed class TALSAREX : Java.Lang.Object
	{
		TALSAREX() { }

		public static void InitSDK(Activity activity) { PESDK.AppContext = activity.ApplicationContext; }

		public static void Authorize() { throw new LicenseException("The editor SDK is not licensed."); }
	}
}
