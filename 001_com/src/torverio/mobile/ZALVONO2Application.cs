/*
 * Android Application class whose JNI constructor does all startup setup before any activity runs.
 * It initializes the ZALVONOApplication singleton, then registers the icon, launcher activity,
 * assembly, fonts, status bar and loading effect styles and project configuration. It then enables
 * Crashlytics collection and sends any pending reports, starts the disk cache with the
 * application's database object and calls OnStart. OnStart sets the platform identifier on KMCore
 * and applies the stored language. OnCreate only fetches the singleton again.
 */
using System;
using com.zalvono.ui;
using Firebase.Crashlytics;

namespace com.torverio.mobile
{
	[Android.App.Application]
	public class ZALVONO2Application : Android.App.Application
	{
		/// <summary>
		/// The Android runtime creates the process's Application through this constructor, so every
		/// later screen finds the singleton already set up.
		/// </summary>
		protected ZALVONO2Application(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			ZALVONOApplication eap = ZALVONOApplication.GetInstance(true);
			eap.InitializeZALVONOApplication(this);
			eap.SetAppIcon(Resource.Drawable.stat_renronix);
			eap.SetMainLauncher(typeof(MainActivity));
			eap.ResourceManager.RegisterEXEAssembly(System.Reflection.Assembly.GetExecutingAssembly(), null);


			// Regular and bold weights of one family are registered so DefaultFontFamily can serve
			// both.
			eap.ApplicationStyle.InstalledFonts.Register("OpenSans", enumFontWeights.fwNormal, false, "fonts/opensans-regular.ttf");
			eap.ApplicationStyle.InstalledFonts.Register("OpenSans", enumFontWeights.fwBold, false, "fonts/opensans-bold.ttf");
			eap.ApplicationStyle.DefaultFontFamily = "OpenSans";
			eap.ApplicationStyle.ShowStatusBar = true;
			eap.ApplicationStyle.ShiftStatusBar = true;
			eap.ApplicationStyle.StatusBarStyle = StatusBarStyle.Lighten;
			// The status bar colour is fully opaque, alpha 255.
			eap.ApplicationStyle.StatusBarBackColor = new ARGBColor();
			eap.ApplicationStyle.StatusBarBackColor.A = 255;
			eap.ApplicationStyle.StatusBarBackColor.R = 57;
			eap.ApplicationStyle.StatusBarBackColor.G = 65;
			eap.ApplicationStyle.StatusBarBackColor.B = 55;


			eap.ApplicationStyle.LoadingEffectDurationMilliseconds = 2000;
			// Both loading effect colours use alpha 220 and the effect lasts 2000 ms.
			eap.ApplicationStyle.LoadingEffectColor1 = new ARGBColor(220, 245, 245, 245);
			eap.ApplicationStyle.LoadingEffectColor2 = new ARGBColor(220, 225, 225, 225);

			ProjectConfiguration.Initialize(eap);

			//Abilitata raccolta crash report Android
			FirebaseCrashlytics.Instance.SetCrashlyticsCollectionEnabled(Java.Lang.Boolean.True);
			//Eventuali crash non inviati vengono inviati
			FirebaseCrashlytics.Instance.SendUnsentReports();

			// Uses the DBE of the initialized instance, so it stays after
			// InitializeZALVONOApplication.
			DiskCache.InitCache(eap.DBE);
			OnStart();
		}

		/// <summary>
		/// Sets the client identity first, then switches language only when a CultureID has been
		/// stored.
		/// </summary>
		void OnStart()
		{
			InitClient();
			string CultureID = ZALVONOApplication.GetInstance().SettingsManager.LoadParam("CultureID");
			if (!String.IsNullOrEmpty(CultureID))
			{
				ViewHelper.ChangeLanguageIfDifferent(CultureID);
			}
		}

		/// <summary>
		/// Picks an identifier from APP_IDENTIFIER and the operating system; for example evo on
		/// Android gives 10. It stays 0 when APP_IDENTIFIER is neither evo nor vita or when the
		/// system matches no case.
		/// </summary>
		void InitClient()
		{
			String platformIdentifier = "0";
			switch(ViewHelper.APP_IDENTIFIER)
			{
				case "evo":
					switch (ZALVONOApplication.GetInstance().DeviceInfo.OperatingSystemBase)
					{
						case enumOperatingSystemBase.osAndroid:
							platformIdentifier = "10";
							break;
						case enumOperatingSystemBase.osIOS:
							platformIdentifier = "9";
							break;
						case enumOperatingSystemBase.osWindowsPhone:
							platformIdentifier = "11";
							break;
						default:
							platformIdentifier = "0"; //PlatformIdentifier: APP SCONOSCIUTA
							break;
					}
					break;
				case "vita":
					switch (ZALVONOApplication.GetInstance().DeviceInfo.OperatingSystemBase)
					{
						case enumOperatingSystemBase.osIOS:
							platformIdentifier = "6";
							break;
						case enumOperatingSystemBase.osAndroid:
							platformIdentifier = "7";
							break;
						case enumOperatingSystemBase.osWindowsPhone:
							platformIdentifier = "8";
							break;
						default:
							platformIdentifier = "0";
							break;
					}
					break;
			}

			KMCore.SetPlatformIdentifier(platformIdentifier, ViewHelper.APP_IDENTIFIER);
		}

		public override void OnCreate()
		{
			base.OnCreate();

			// Fetches the singleton with the same argument the constructor used.
			ZALVONOApplication.GetInstance(true);
		}
	}
}
