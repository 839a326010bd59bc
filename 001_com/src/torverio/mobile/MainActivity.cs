/*
 * Launcher activity that decides which screen opens first. When the intent is flagged as brought
 * to front, meaning the task already exists, it finishes straight after base.OnCreate without
 * opening a page. Otherwise it applies options from the intent, copies the certificate pinning
 * settings to the HTTP task manager and asks the client whether a fast launch is possible. A fast
 * launch applies the cached text dictionary and opens the screen KMCore picks; otherwise the
 * splash page opens.
 */
using System;
using Android.App;
using Android.OS;
using Android.Graphics;
using Android.Views;
using Android.Content;
using Android.Content.PM;
using com.zalvono.ui;
using com.zalvono.ui.android;
using com.zalvono.ui.android.controls;
using com.zalvono.networks;
using System.Xml.Serialization;
using Android.Net;
using com.zalvono.networks.personalareanetwork;



namespace com.torverio.mobile
{
	[Activity(Theme ="@style/Theme.App.Starting", ScreenOrientation = ScreenOrientation.Portrait, MainLauncher = true, NoHistory = true, LaunchMode = Android.Content.PM.LaunchMode.SingleTask, AlwaysRetainTaskState = true)]
	public class MainActivity : ZALVONOActivity
	{
		protected override void OnCreate(Bundle bundle)
		{
			
			FinishImmediatly = false;


			// The flag is decided before base.OnCreate, but Finish runs only after base.OnCreate
			// has returned.
			if ((this.Intent.Flags & ActivityFlags.BroughtToFront) != 0)
			{
				FinishImmediatly = true;
			}

			base.OnCreate(bundle);


			if (FinishImmediatly)
			{
				Finish();
				return;
			}


			ProcessOptions(this.Intent);

			com.zalvono.ui.EXAHTTPTask2Manager.UseCertificatePinning = ServiceUrl.UseCertificatePinning;
			com.zalvono.ui.EXAHTTPTask2Manager.CertificatePinningHostPublicKey = ServiceUrl.CertificatePinningHostPublicKey;

			KMClient client = KMCore.GetClient();

			bool canFastLaunch = false;
			// Any exception from CanMakeFastLaunch leaves the flag false, so the splash page
			// opens.
			try
			{
				canFastLaunch = client.CanMakeFastLaunch();
			}
			catch (Exception)
			{ }
			// Runs on both paths, before any page opens.
			ServiceUrl.SetLastUsedAPIEndpoint();

			if (canFastLaunch)
			{
				// The dictionary is applied only when a cached copy exists, and SetDictionary runs
				// on the UI thread.
				if (DiskCache.CheckKey(BaseAppData.DictionaryURL, true))
				{
					TextDictionary td = TextDictionary.FromStream(DiskCache.GetFileStream(BaseAppData.DictionaryURL));

					RunOnUIThread(delegate ()
					{
						ZALVONOApplication.GetInstance().SetDictionary(td);
					});
				}
				Type d = KMCore.GetFastLaunchScreen(ZALVONOApplication.GetInstance());
				OpenPageInNewWindow(d);
			}
			else
			{
				OpenPage(typeof(vcSplash), false);
			}
		}

		public int GetAppIcon()
		{
			return Resource.Drawable.iconkippy;
		}

		public override Intent GetRegistrationServiceIntent()
		{
			return null;
		}



	}
}
