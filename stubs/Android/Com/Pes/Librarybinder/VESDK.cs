// Stand-in for Com.Pes.Librarybinder.VESDK: the video editor SDK; its licence is always refused.
namespace Com.Pes.Librarybinder
{
	public sealed class VESDK : Java.Lang.Object
	{
		VESDK() { }

		public static void InitSDKWithLicenseData(string license) { throw new LicenseException("The video editor licence is not valid."); }
	}
}
