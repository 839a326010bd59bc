// Stand-in for Com.Pes.Librarybinder.Helper: opens the editor SDK's screens, which refuse to run without an authorised licence (never granted).
using Android.App;
using Android.Net;

namespace Com.Pes.Librarybinder
{
	public sealed class Helper : Java.Lang.Object
	{
		public Helper(Activity activity) { }

		public void StartCameraPreview() { throw Unlicensed(); }

		public void OpenPhotoEditorV1(Uri source, Uri output) { throw Unlicensed(); }

		public void OpenVideoEditorV1(int maxDurationMillis, string exceedDurationMessage, Uri source, Uri output) { throw Unlicensed(); }

		static LicenseException Unlicensed() { return new LicenseException("The editor SDK is not licensed."); }
	}
}
