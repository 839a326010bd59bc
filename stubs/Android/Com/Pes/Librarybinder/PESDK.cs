// Stand-in for Com.Pes.Librarybinder.PESDK: the photo editor SDK; its licence is always refused.
using Android.Content;

namespace Com.Pes.Librarybinder
{
	public sealed class PESDK : Java.Lang.Object
	{
		static Context appContext;

		PESDK() { }

		/// <summary>The context the SDK runs in (the application's until InitSDK sets it).</summary>
		public static Context AppContext
		{
			get { return appContext ?? Android.App.Application.Context; }
			internal set { appContext = value; }
		}

		public static void InitSDKWithLicenseData(string license) { throw new LicenseException("The photo editor licence is not valid."); }
	}
}
