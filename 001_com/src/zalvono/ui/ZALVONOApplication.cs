/*
 * Acts as the process-wide Android host for the UI framework, reached through GetInstance, holding
 * the Android context, device metrics, theme and text dictionary that views read.
 * InitializeZALVONOApplication must run before the rest, since nearly every Android call here goes
 * through the stored context. AttachMainActivity must run before toasts are shown or Services is
 * first read. Activities report focus and background changes so the class can track the
 * application state and raise its enter and leave events. SetDictionary plus a culture choice set
 * the current language that GetTText reads, and a keyed receiver table lets views exchange
 * messages. The remaining members wrap platform services: speech, bound services, wake locks,
 * Firebase, settings pages, clipboard and sharing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Android.Content;
using Android.App;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Content.Res;
using Android.Hardware;
using Android.Bluetooth;
using static Android.Manifest;
using com.zalvono.ui.android.controls;
using Android.Speech.Tts;
using Android.Widget;
using static Android.Provider.Settings;
using com.zalvono.ui.Widgets;
using Android.Locations;
using Java.Util;
using Android.Webkit;

namespace com.zalvono.ui {
	public class ZALVONOApplication : 

		iZALVONOApplication, iZALVONOBaseApplication {

		/// <summary>
		/// Bound service connections keyed by the service type's full name, so binding the same
		/// class twice returns the cached connection instead of binding again.
		/// </summary>
		private Dictionary<String,BackgroundServiceConnection> pBindedServices = new Dictionary<String,BackgroundServiceConnection>();

		internal Firebase.Analytics.FirebaseAnalytics pFirebaseAnalytics;

		public bool FirebaseAnalyticsStarted { get; set; }

		/// <summary>
		/// Starts true so that the first CheckApplicationWillEnterForeground call counts as a
		/// transition and raises OnEnterForeground.
		/// </summary>
		private bool pIsAppWentToBg = true;

		/// <summary>
		/// Singleton slot filled by GetInstance(true); GetInstance() without the flag throws while
		/// it is still null.
		/// </summary>
		private static ZALVONOApplication pInstance;

		internal ZALVONOWindowActivity pMainActivity;

		public event EventHandler NotifyInForegroundEvent;

		/// <summary>
		/// The string itself is passed as the sender argument of the event, with empty event args,
		/// so handlers must read it from sender.
		/// </summary>
		public void RaiseNotifyInForegroundEvent(string DataSTD)
		{
			NotifyInForegroundEvent?.Invoke(DataSTD, EventArgs.Empty);
		}

		public String Crash_DeviceGUID { get; set; }

		public event EventHandler ThemaChanged;

		public event EventHandler DictionaryChanged;

		public event EventHandler OnEnterForeground;

		public event EventHandler OnLeaveForeground;

		public String GetDeviceUUID()
		{
			// Returns the Android ID from secure settings; it reads pAndroidContext, so
			// InitializeZALVONOApplication must have run.
			String UUID = Settings.Secure.GetString(this.pAndroidContext.ContentResolver, Settings.Secure.AndroidId);

			return UUID;
		}

		public ZALVONOWindowActivity MainActivity => pMainActivity;

		/// <summary>
		/// Produces a random GUID on the first call and persists it through SettingsManager, so
		/// later calls, including after restarts, return the saved value as long as that setting
		/// survives.
		/// </summary>
		public string GetDeviceGUID()
		{
			string DevideGUIDIdentifier = "_____DeviceGlobalUniqueIdentifier";
			String savedGUID = SettingsManager.LoadParam(DevideGUIDIdentifier);

			if (String.IsNullOrEmpty(savedGUID))
			{
				savedGUID = Guid.NewGuid().ToString();
				SettingsManager.SaveParam(DevideGUIDIdentifier, savedGUID);
			}

			return savedGUID;
		}

		internal Android.Content.Context pAndroidContext;

		private RelativeLayout pWindow;

		private com.zalvono.ui.android.controls.Screen pScreen;

		private ZALVONOResourceManager pResourceManager;

		private com.zalvono.ui.iView pCurrentView;

		private iDeviceInfo pDeviceInfo;

		private ApplicationVersion pApplicationVersion;

		private ApplicationStyle pApplicationStyle;

		private FontDefinitionCollection pInstalledFonts;

		private com.zalvono.ui.DeviceOrientation pDeviceOrientation;

		public void MantainScreenOn(bool mantain) { }

		private ZALVONOResourceManager pZALVONOResourceManager;
		private ZALVONOSettingsManager pZALVONOSettingsManager;
		private ZALVONODatabaseEngine pZALVONODatabaseEngine;
		private com.zalvono.ui.android.controls.ZALVONOApplicationServices pZALVONOApplicationServices;

		private ZALVONOTaskManager pZALVONOTaskManager;
		private com.zalvono.ui.iView pRoot;
		private KeyObjectCollection pReceivers;
		public String GetOperatingSystemVersion()
		{
			// SdkInt is an enum, so ToString yields the member name when the level is defined in
			// it and the bare number otherwise.
			return "SDK:" + Android.OS.Build.VERSION.SdkInt.ToString();
		}
		public String GetDeviceCultureID()
		{
			// Gives the language part of the default Java locale, or an empty string when that is
			// null.
			return 

#pragma warning disable CA1416 // La convalida della piattaforma non è supportata per alcuni elementi
				Java.Util.Locale.Default.Language
#pragma warning restore CA1416 // La convalida della piattaforma non è supportata per alcuni elementi
				?.ToString() ?? "";
		}

		private TextToSpeechListener pTextToSpeechListener;

		private string pLastTextToSpeech;

		private bool pTextToSpeechStatusReady;

		private TextToSpeech pTextToSpeech;

		/// <summary>
		/// Creates the engine lazily on the first call. The OnInit callback sets the ready flag,
		/// and until it reports success, calls are dropped rather than queued.
		/// </summary>
		public void DoTextToSpeech(string text, bool immediate)
		{
			if (pTextToSpeech == null)
			{
				pTextToSpeechListener = new TextToSpeechListener(this);
				// The third argument asks for the Google speech engine package explicitly instead
				// of the system default engine.
				pTextToSpeech = new TextToSpeech(pAndroidContext, pTextToSpeechListener, "com.google.android.tts");

				List<string> AvailableVoices = new List<string>() { "Default" };
				// Collects the display names of every locale the engine reports as available at
				// language, country or variant level, then sorts them and removes duplicates;
				// "Default" is always present.
				foreach (var item in Java.Util.Locale.GetAvailableLocales().ToList())
				{
					switch (pTextToSpeech.IsLanguageAvailable(item))
					{
						case LanguageAvailableResult.Available:
							AvailableVoices.Add(item.DisplayLanguage);
							break;
						case LanguageAvailableResult.CountryAvailable:
							AvailableVoices.Add(item.DisplayLanguage);
							break;
						case LanguageAvailableResult.CountryVarAvailable:
							AvailableVoices.Add(item.DisplayLanguage);
							break;
					}
				};

				AvailableVoices = AvailableVoices.OrderBy(t => t).Distinct().ToList();

				Java.Util.Locale loc = Java.Util.Locale.Default;

				pTextToSpeech.SetLanguage(loc);
				
				// Pitch and rate of 0.5 are half of the engine's normal value of 1.0.
				pTextToSpeech.SetPitch(0.5f);
				pTextToSpeech.SetSpeechRate(0.5f);
			}

			if (pTextToSpeechStatusReady)
			{
				// The same text as the previous utterance is skipped, so repeated calls with one
				// string speak it once. QueueMode.Flush cuts off whatever is still being spoken.
				if (text != pLastTextToSpeech)
				{
					pLastTextToSpeech = text;
					pTextToSpeech.Speak(text, QueueMode.Flush, null);
				}
			}
			
		}

		public void DoAudioTick()
		{
			
		}

		public void PlaySound(String soundName)
		{


		}

		/// <summary>
		/// Reports asNotStarted until an activity first enters the foreground. After that it
		/// reflects the last background/foreground transition.
		/// </summary>
		public enumApplicationState CurrentApplicationState
		{
			get
			{
				if (pIsAppStarted)
				{
					if (pIsAppWentToBg)
					{
						return enumApplicationState.asBackground;
					}
					else
					{
						return enumApplicationState.asForeground;
					}
				}
				else
				{
					return enumApplicationState.asNotStarted;
				}
			}
		}

		/// <summary>
		/// Receives the engine's asynchronous initialization result and stores it in the owning
		/// application's ready flag, which DoTextToSpeech checks before speaking.
		/// </summary>
		public class TextToSpeechListener : Java.Lang.Object, TextToSpeech.IOnInitListener
		{
			ZALVONOApplication pApp;

			public TextToSpeechListener(ZALVONOApplication app)
			{
				this.pApp = app;
			}

			public void OnInit([GeneratedEnum] OperationResult status)
			{
				if (status == OperationResult.Success)
				{
					pApp.pTextToSpeechStatusReady = true;
				}
				else
				{
					pApp.pTextToSpeechStatusReady = false;
				}
			}
		}

		private int pScanID;

		/// <summary>
		/// Increments before returning, so the first ID handed out is 1 and each call gets the next
		/// number.
		/// </summary>
		public int GetScanID()
		{
			pScanID++;
			return pScanID;
		}

		private bool pIsAppStarted = false;

		public bool AppInForeground = false;

		private ZALVONOWindowActivity pLastFocusedActivity;

		public void ShowToast(string message)
		{
			// Does nothing while no main activity is attached.
			pMainActivity?.ShowToast(message);
		}

		public void ShowCustomToast(Type widgetType, object DataContext)
		{

		}

		private int pAppIcon;

		private Type pMainLauncherType;

		private PowerManager pPowerManager;

		private PowerManager.WakeLock pScreenWakeLock;

		private PowerManager.WakeLock pCPUWakeLock;

		private bool pScreenCanAutoTurnOff = true;

		private ClipboardManager pClipboardManager;

		public BaseWidget DesignCurrentWidget => null;

		public void SetAppIcon(int icon)
		{
			this.pAppIcon = icon;
		}

		public void SetMainLauncher(Type MainLauncherType)
		{
			this.pMainLauncherType = MainLauncherType;
		}

		public int GetAppIcon()
		{
			return pAppIcon;
		}

		internal void SetLastFocused(ZALVONOWindowActivity a)
		{
			pLastFocusedActivity = a;
		}

		/// <summary>
		/// Clears the focused-activity record only when the destroyed activity is the one recorded,
		/// so a later background call cannot match a dead activity.
		/// </summary>
		internal void CheckDestory(ZALVONOWindowActivity a)
		{
			if (a == pLastFocusedActivity)
			{
				pLastFocusedActivity = null;
			}
		}

		/// <summary>
		/// Raises OnEnterForeground only on a background-to-foreground transition; further
		/// activities coming forward just update the focused-activity record.
		/// </summary>
		internal void CheckApplicationWillEnterForeground(ZALVONOWindowActivity a)
		{

			if (pIsAppWentToBg)
			{
				pIsAppWentToBg = false;
				pIsAppStarted = true;
				AppInForeground = true;
				if (OnEnterForeground != null)
				{
					OnEnterForeground(this, EventArgs.Empty);
				}
			}

			pLastFocusedActivity = a;
		}

		/// <summary>
		/// Only the activity last recorded as focused can send the app to the background; calls
		/// from any other activity are ignored. The pIsAppWentToBg guard makes OnLeaveForeground
		/// fire once per transition.
		/// </summary>
		public void CheckApplicationWillEnterBackground(ZALVONOWindowActivity a)
		{

			if (a == pLastFocusedActivity)
			{
				if (!pIsAppWentToBg)
				{
					pIsAppWentToBg = true;
					pIsAppStarted = true;
					AppInForeground = false;
					if (OnLeaveForeground != null)
					{
						OnLeaveForeground(this, EventArgs.Empty);
					}
				}
			}

		}

		public ZALVONOApplicationEventManager ApplicationEventManager { get; set; }

		/// <summary>
		/// If the target package has a launch intent, the configured params are passed to it as
		/// string extras. Otherwise a view intent opens the store link with NewTask, and the params
		/// are not sent.
		/// </summary>
		public void Launch(ExternalAppLauncher eal)
		{
			

			Intent mIntent = pAndroidContext.PackageManager.GetLaunchIntentForPackage(eal.AndroidPackageName);

			if (mIntent == null)
			{
				mIntent = new Intent(Intent.ActionView);
				mIntent.SetData(Android.Net.Uri.Parse(eal.AndroidStoreLink));

				mIntent.SetFlags(ActivityFlags.NewTask);
			}
			else
			{
				if ((eal.Params != null) && (eal.Params.Count > 0))
				{
					foreach(ExternalAppLauncherParam lElement in eal.Params)
					{
						mIntent.PutExtra(lElement.ParamName, lElement.ParamValue);
					}
				}
			}
			
			// The launcher's flag value is added in both cases, on top of NewTask when the store
			// link is used.
			mIntent.AddFlags((Android.Content.ActivityFlags)eal.AndroidActivityFlag);

			pAndroidContext.StartActivity(mIntent);
		}

		public void StartBackgroundService(Type serviceClass)
		{
			Intent serviceIntent = new Intent(this.pAndroidContext, serviceClass);
			this.pAndroidContext.StartService(serviceIntent);
		}

		public void StopBackgroundService(Type serviceClass)
		{
			this.pAndroidContext.StopService(new Intent(pAndroidContext, serviceClass));
		}

		/// <summary>
		/// Matches by substring of the running service's class name, so a type named Sync also
		/// matches a service class whose name contains Sync. Each running service name is written
		/// to the console while scanning.
		/// </summary>
		public bool CheckBackgroundService(Type serviceClass)
		{
			ActivityManager manager = (ActivityManager)pAndroidContext.GetSystemService(Context.ActivityService);
			foreach (ActivityManager.RunningServiceInfo service in manager.GetRunningServices(Int32.MaxValue))
			{
				Console.WriteLine(service.Service.ClassName);
				if (service.Service.ClassName.Contains(serviceClass.Name))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Binds with AutoCreate, so the service is created if not already running. The returned
		/// connection is cached and returned again for later requests of the same type.
		/// </summary>
		public BackgroundServiceConnection BindToBackgroundService(Type serviceClass)
		{
			string className = serviceClass.FullName.ToString();
			if (pBindedServices.ContainsKey(className))
			{
				return (pBindedServices[className]);
			}
			else
			{
				BackgroundServiceConnection bindedService = default(BackgroundServiceConnection);



				bindedService = new BackgroundServiceConnection();



				pAndroidContext.BindService(new Intent(pAndroidContext, serviceClass), bindedService, Bind.AutoCreate);

				pBindedServices.Add(className, bindedService);

				return bindedService;
			}
		}

		/// <summary>
		/// Only forgets the cached connections and makes no UnbindService call. A later
		/// BindToBackgroundService for the same class therefore binds anew.
		/// </summary>
		internal void DetachAllBackgroundServices()
		{
			pBindedServices.Clear();

		}

		/// <summary>
		/// Does nothing for a type that has no cached connection.
		/// </summary>
		public void UnbindToBackgroundService(Type serviceClass)
		{
			var key = serviceClass.FullName.ToString();
			if (pBindedServices.ContainsKey(key))
			{
				var bindedService = pBindedServices[key];
				pAndroidContext.UnbindService(bindedService);
				pBindedServices.Remove(key);
			}
		}

		private Thema pCurrentThema;

		public void SetThema(Thema thema)
		{
			// The event fires only when the new theme differs from the current one; the theme is
			// stored either way.
			bool raiseChanged = thema != pCurrentThema;
			pCurrentThema = thema;
			if (raiseChanged && ThemaChanged != null)
				ThemaChanged(this, EventArgs.Empty);
		}

		public void SetBadgeNumber(int counter)
		{
			// A counter of 0 clears the launcher badge instead of setting it to zero.
			if (counter == 0)
			{

				com.zalvono.ui.badge.shortcutbadger.android.ShortcutBadger.ClearBadge(this.pAndroidContext);
				return;
			}
			com.zalvono.ui.badge.shortcutbadger.android.ShortcutBadger.SetBadge(this.pAndroidContext, counter);
		}

		private TextDictionary pCurrentDictionary;

		private TextDictionaryLanguage pCurrentLanguage;

		private string pCurrentDictionaryCultureID;

		/// <summary>
		/// Resolves the active language from the current dictionary and culture ID. It is null when
		/// either is missing or the dictionary has no entry for that ID, and GetTText then falls
		/// back to the raw entry name.
		/// </summary>
		private void UpdateCurrentLanguage()
		{
			if (pCurrentDictionary != null && pCurrentDictionaryCultureID != null)
			{
				if (pCurrentDictionary.Languages.Contains(pCurrentDictionaryCultureID))
				{
					pCurrentLanguage = pCurrentDictionary.Languages[pCurrentDictionaryCultureID];
				}
				else
				{
					pCurrentLanguage = null;
				}
			}
			else
			{
				pCurrentLanguage = null;
			}
		}


		/// <summary>
		/// Recomputes the active language even when the same dictionary is set again, but raises
		/// DictionaryChanged only for a different dictionary.
		/// </summary>
		public void SetDictionary(TextDictionary dictionary)
		{
			bool raiseChanged = dictionary != pCurrentDictionary;

			pCurrentDictionary = dictionary;

			UpdateCurrentLanguage();

			if (raiseChanged && DictionaryChanged != null)
			{
				DictionaryChanged(this, EventArgs.Empty);
			}
		}

		public TextDictionary CurrentDictionary
		{
			get
			{
				return pCurrentDictionary;
			}
		}

		public string CurrentDictionaryCultureID 
		{
			get 
			{ 
				return pCurrentDictionaryCultureID;
			}
		}
		
		/// <summary>
		/// While a dictionary is loaded, an ID it does not contain is ignored silently: nothing
		/// changes and no event fires. With no dictionary loaded, any ID is accepted.
		/// </summary>
		public void SetDictionaryCultureID(string cultureID)
		{
			bool raiseChanged = cultureID != pCurrentDictionaryCultureID;

			if (pCurrentDictionary != null)
			{
				if (!pCurrentDictionary.Languages.Contains(cultureID))
					return;
			}

			pCurrentDictionaryCultureID = cultureID;

			UpdateCurrentLanguage();

			if (raiseChanged)
			{
				if (DictionaryChanged != null)
				{
					DictionaryChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Despite the name, it starts from alternativeCultureID, not the device locale. Candidates
		/// for "pt_BR" are tried in the order pt_BR, pt-BR, pt, pt-pt, and the first found in the
		/// dictionary wins.
		/// </summary>
		public void SetDictionaryToDeviceCultureIDWithDefault(string alternativeCultureID, string defaultLang)
		{
			string deviceCulture = alternativeCultureID;

			List<string> validCulture = new System.Collections.Generic.List<string>();

			string lDeviceCulture = alternativeCultureID;

			string ldeviceLanguage = null;

			// With a null or empty culture no candidates are built, so the default language is
			// chosen.
			if (!String.IsNullOrEmpty(lDeviceCulture))
			{
				validCulture.Add(lDeviceCulture);

				lDeviceCulture = lDeviceCulture.Replace("_", "-");
				validCulture.Add(lDeviceCulture);

				ldeviceLanguage = lDeviceCulture.Split('-')[0];

				validCulture.Add(ldeviceLanguage);
				validCulture.Add(ldeviceLanguage + "-" + ldeviceLanguage);
			}
			
			if (pCurrentDictionary != null)
			{
				bool found = false;
				for (int i = 0; i < validCulture.Count; i++)
				{
					if (pCurrentDictionary.Languages.Contains(validCulture[i]))
					{
						deviceCulture= validCulture[i];

						found = true;

						break;
					}
				}

				// With no match, defaultLang is applied and also persisted under "langSelected".
				if (!found)
				{
					deviceCulture = defaultLang;

					SettingsManager.SaveParam("langSelected", defaultLang);
				}

				this.SetDictionaryCultureID(deviceCulture);
				
			}
		}

		/// <summary>
		/// Starts from the device locale tag. For "it-IT" it tries it-IT, it-IT, it and it-it in
		/// order. alternativeCultureID is used only when no candidate and no dictionary language
		/// matches.
		/// </summary>
		public void SetDictionaryToDeviceCultureID(string alternativeCultureID)
		{
			string deviceCulture = alternativeCultureID;

			List<string> validCulture = new System.Collections.Generic.List<string>();

			string lDeviceCulture = Java.Util.Locale.Default.ToLanguageTag();

			string ldeviceLanguage = null;

			if (!String.IsNullOrEmpty(lDeviceCulture))
			{
				validCulture.Add(lDeviceCulture);

				lDeviceCulture = lDeviceCulture.Replace("_", "-");
				validCulture.Add(lDeviceCulture);

				ldeviceLanguage = lDeviceCulture.Split('-')[0];

				validCulture.Add(ldeviceLanguage);
				validCulture.Add(ldeviceLanguage + "-" + ldeviceLanguage);


			}
			
			if (pCurrentDictionary != null)
			{
				bool found = false;
				for (int i = 0; i < validCulture.Count; i++)
				{
					if (pCurrentDictionary.Languages.Contains(validCulture[i]))
					{
						deviceCulture= validCulture[i];

						found = true;

						break;
					}
				}

				// Second pass: takes the first dictionary language whose language part matches,
				// ignoring case, so a device in "it-IT" can land on "it-CH". Any exception here,
				// such as when ldeviceLanguage is null, is swallowed and the alternative culture
				// stays.
				if (!found)
				{
					try
					{
						for (int i = 0; i < pCurrentDictionary.Languages.Count; i++)
						{
							if (pCurrentDictionary.Languages[i].CultureID.Split('-')[0].ToLower()== ldeviceLanguage.ToLower())
							{
								deviceCulture = pCurrentDictionary.Languages[i].CultureID;
							
								break;
							}
						}
					}
					catch
					{
						
					}
				}

				// The chosen ID still goes through SetDictionaryCultureID, which ignores it if the
				// dictionary does not contain it.
				this.SetDictionaryCultureID(deviceCulture);
				
			}
		}

		
		public ZALVONOProjectResourcesIndexBase CurrentProjectResourcesIndex
		{
			get
			{
				return pCurrentCurrentProjectResourcesIndex;
			}
		}

		private ZALVONOProjectResourcesIndexBase pCurrentCurrentProjectResourcesIndex;

		/// <summary>
		/// Only the first non-null index is kept; later calls are ignored once one is set.
		/// </summary>
		public void SetProjectResourcesIndex(ZALVONOProjectResourcesIndexBase indexBase)
		{
			if (pCurrentCurrentProjectResourcesIndex == null)
			{
				pCurrentCurrentProjectResourcesIndex = indexBase;
			}
		}

		public string GetCurrentCountryCode()
		{
			return 
#pragma warning disable CA1416 // La convalida della piattaforma non è supportata per alcuni elementi
				Java.Util.Locale.Default.Country;
#pragma warning restore CA1416 // La convalida della piattaforma non è supportata per alcuni elementi
		}

		public string GetTText(string viewName, string entryName, Dictionary<string, string> textParts)
		{
			return GetTText(viewName, entryName, textParts, null);
		}

		/// <summary>
		/// Looks up the view-specific key first, then the key with no view. The text is formatted
		/// with p when p is given, and then each textParts key is replaced by its value. For "Hi
		/// {0}, #X" with p ["Ann"] and parts {"#X":"ok"}, the result is "Hi Ann, ok".
		/// </summary>
		public string GetTText(string viewName, string entryName, Dictionary<string, string> textParts, params string[] p)
		{
			if (pCurrentLanguage != null)
			{
				string result = "";

				string lTextEntryKey = TextDictionaryLanguageItem.KeyFor(viewName, entryName);

				if (!pCurrentLanguage.Entries.Contains(lTextEntryKey))
				{
					lTextEntryKey = TextDictionaryLanguageItem.KeyFor(null, entryName);

				}

				if (pCurrentLanguage.Entries.Contains(lTextEntryKey))
				{
					result = pCurrentLanguage.Entries[lTextEntryKey].TranslatedText;
					if (result == null)
						result = "";

					if (p != null)
					{
						result = string.Format(result, p);
					}
				
					if (textParts != null)
					{
						foreach (KeyValuePair<string, string> lElement in textParts)
						{
							result = result.Replace(lElement.Key, lElement.Value);
						}
					}
					return result;
				}
			}

			// With no active language or no entry, it returns the text after the last '|':
			// "Login|Title" gives "Title", and a name without '|' comes back unchanged.
			var lParts = entryName.Split("|");
			if ((lParts != null) && (lParts.Length>0))
				return lParts[lParts.Length-1];
			return entryName;
		}

		public string GetTText(string viewName, string entryName)
		{
			// Passing null for the params array leaves p null, so no string.Format step runs.
			return GetTText(viewName, entryName, null, null);
		}

		/// <summary>
		/// Returns the theme's source value for the name, or the name itself when no theme is set
		/// or the theme lacks it.
		/// </summary>
		public string GetTSource(string entryName)
		{
			if (pCurrentThema != null)
			{
				if (pCurrentThema.Sources.Contains(entryName))
				{
					return pCurrentThema.Sources[entryName].Value;

				}
			}
			return entryName;
		}

		public Style GetMergedStyle(iWidget Widget)
		{
			return Style.GetMergedStyle(this.pCurrentThema, Widget);
		}

		public static ZALVONOApplication GetInstance()
		{
			return GetInstance(false);
		}

		/// <summary>
		/// A created instance has no root view and no context, so InitializeZALVONOApplication must
		/// still be called before Android-facing members are used.
		/// </summary>
		public static ZALVONOApplication GetInstance(bool canCreate)
		{
			if (pInstance == null)
			{
				if (canCreate)
				{

					pInstance = new ZALVONOApplication(null);
				}
				else
				{
					throw new Exception("Cannot Create EXAAPP instance");
				}
			}

			return pInstance;

		}

		/// <summary>
		/// Delivers only to the receiver registered under ID; an unknown ID or an empty table is a
		/// no-op.
		/// </summary>
		public void Send(object sender, string ID, object msg)
		{
			if (pReceivers != null)
			{
				if (pReceivers.ContainsKey(ID))
				{

					((iView)(pReceivers[ID].Object)).OnExchangeMessage(sender, msg);

				}
			}
		}

		/// <summary>
		/// Delivers to every receiver whose runtime type is TargetType or derives from or
		/// implements it.
		/// </summary>
		public void Send( object sender, Type TargetType, object msg)
		{
			if (pReceivers != null)
			{
				foreach (KeyObject lReceiver in pReceivers)
				{
					iView lViewReceiver = (iView)lReceiver.Object;

					if (TargetType.IsAssignableFrom(lViewReceiver.GetType()))
					{
						lViewReceiver.OnExchangeMessage(sender, msg);
					}
				}
			}
		}

		/// <summary>
		/// Broadcasts to every registered receiver.
		/// </summary>
		public void Send(object sender, object msg)
		{
			if (pReceivers != null)
			{
				foreach (KeyObject lReceiver in pReceivers)
				{
					((iView)(lReceiver.Object)).OnExchangeMessage(sender, msg);
				}
			}
		}

		public void RegisterForExchangeMessages(iView receiver)
		{
			RegisterForExchangeMessages(Guid.NewGuid().ToString(), receiver);
		}

		/// <summary>
		/// Any existing entry under the same ID is removed first, so re-registering an ID replaces
		/// its receiver instead of failing.
		/// </summary>
		public void RegisterForExchangeMessages(string ID, iView receiver)
		{
			if (pReceivers == null)
			{
				pReceivers = new KeyObjectCollection();
			}

			if (pReceivers.ContainsKey(ID))
			{
				pReceivers.RemoveKey(ID);
			}

			if (!pReceivers.ContainsKey(ID))
			{
				pReceivers.Add(ID, receiver);
			}
			else
			{
				throw new Exception("ID Used by another receiver");
			}
		}

		/// <summary>
		/// The key is looked up by receiver and that key is removed, so only the entry GetKey
		/// returns for the receiver is dropped.
		/// </summary>
		public void UnRegisterForExchangeMessages(iView receiver)
		{
			if (pReceivers != null)
			{
				string key = pReceivers.GetKey(receiver);

				pReceivers.RemoveKey(key);
			}
		}

		public void ResetExchangeMessages()
		{
			if (pReceivers != null)
			{
				pReceivers.Clear();
			}
		}

		public bool ExistListener(string ID)
		{
			if (pReceivers != null)
			{
				return pReceivers.ContainsKey(ID);
			}
			return false;
		}

		private System.DateTime pStartUpTime;

		public ZALVONOApplication(iView Root)
		{
			this.pRoot = Root;
		}

		public String GetApplicationTitle()
		{
			return Android.App.Application.Context.ApplicationInfo.LoadLabel(Android.App.Application.Context.PackageManager).ToString();
		}

		public String GetPackageName()
		{
			return Android.App.Application.Context.PackageName;
		}

		public iZALVONOResourceManager ResourceManager => pZALVONOResourceManager;
		/// <summary>
		/// The setter casts to the concrete ZALVONOSettingsManager, so assigning another
		/// implementation of the interface throws InvalidCastException.
		/// </summary>
		public iZALVONOSettingsManager SettingsManager
		{
			get => pZALVONOSettingsManager;
			set => pZALVONOSettingsManager = (ZALVONOSettingsManager)value;
		}

		/// <summary>
		/// Created on first access and reused afterwards.
		/// </summary>
		public iZALVONODatabaseEngine DBE
		{
			get
			{
				if (null == pZALVONODatabaseEngine)
				{
					pZALVONODatabaseEngine = new ZALVONODatabaseEngine();
				}
				return pZALVONODatabaseEngine;
			}
		}

		/// <summary>
		/// Created on first access with the MainActivity of that moment. If read before
		/// AttachMainActivity, it keeps a null main activity for good.
		/// </summary>
		public iZALVONOApplicationServices Services
		{
			get
			{
				if (null == pZALVONOApplicationServices)
				{
					pZALVONOApplicationServices = new ZALVONOApplicationServices(this, MainActivity);
				}
				return pZALVONOApplicationServices;
			}
		}

		public void Start()
		{
			Console.WriteLine("Start");
		}

		public RelativeLayout Window => pWindow;

		/// <summary>
		/// Looks up the system dimension by name and returns 0 when the platform does not define
		/// it.
		/// </summary>
		private static int getStatusBarHeight(Android.Content.Context context)
		{
			Android.Content.Res.Resources resources = context.Resources;
			int resourceId = resources.GetIdentifier("status_bar_height", "dimen", "android");

			if (resourceId <= 0)
			{
				return 0;
			}

			return resources.GetDimensionPixelSize(resourceId);
		}

		private static int getNavigationBarHeight(Android.Content.Context context)
		{
			Android.Content.Res.Resources resources = context.Resources;
			int resourceId = resources.GetIdentifier("navigation_bar_height", "dimen", "android");

			if (resourceId <= 0)
			{
				return 0;
			}

			return resources.GetDimensionPixelSize(resourceId);
		}

		public Android.Content.Context GetApplicationContext()
		{
			return pAndroidContext;
		}


		/// <summary>
		/// Stores the context first because every other Android-facing member of the class reads
		/// pAndroidContext.
		/// </summary>
		public void InitializeZALVONOApplication(Android.Content.Context c)
		{
		
			this.pAndroidContext = c;

			pZALVONOResourceManager = new ZALVONOResourceManager(this);
			pZALVONOSettingsManager = new ZALVONOSettingsManager(c);

			pZALVONOResourceManager.Initialize(null);

			var localWindow = c.GetSystemService(Context.WindowService);
			var mngr = Android.Runtime.Extensions.JavaCast<IWindowManager>(localWindow);
			var display = mngr.DefaultDisplay;

			Android.Util.DisplayMetrics px = new Android.Util.DisplayMetrics();

			display.GetMetrics(px);

			int TargetWidth = px.WidthPixels;
			int TargetHeight = px.HeightPixels;

			// GetMetrics gives the usable display area, and GetRealMetrics the full physical size;
			// px now holds the full-size values, which also supply the density figures below.
			display.GetRealMetrics(px);

			int lRealTargetHeight = px.HeightPixels;

			int lStatusBarHeight = getStatusBarHeight(c);

			int lNavigationBarHeight = getNavigationBarHeight(c);

			// Status bar is subtracted when the usable and full heights agree or differ only by
			// the navigation bar. With real 2400, usable 2274, nav bar 126 and status bar 80, the
			// difference equals the nav bar, so 2274 - 80 = 2194 is recorded.
			var dTargetHeight = lRealTargetHeight - TargetHeight;

			
			if ((dTargetHeight == 0)||(dTargetHeight==lNavigationBarHeight))
			{
				TargetHeight -= lStatusBarHeight;
			
			}

			string localComponentInfoOSModel = Android.OS.Build.Model;
			pDeviceInfo = new iDeviceInfo(enumOperatingSystemBase.osAndroid, Android.OS.Build.Model, localComponentInfoOSModel, TargetWidth, TargetHeight, px.Density, px.Density, (int)px.DensityDpi, 0, 0);

			pScreen = new com.zalvono.ui.android.controls.Screen(this);

			try
			{
				// A failure is only logged and leaves pFirebaseAnalytics null. The Firebase
				// methods below dereference it directly, so they need this step to have succeeded.
				pFirebaseAnalytics = Firebase.Analytics.FirebaseAnalytics.GetInstance(c);
			}
			catch (Exception e)
			{
				Console.WriteLine("Error to get instance of FirebaseAnalytics. \n" + e.ToString());
			}
		}

		private bool pDeviceUserAssignedNameUpdated;

		public void UpdateUserAssignedName()
		{
			// The updated flag is never set inside this method, so each call reads the Bluetooth
			// adapter name again. With no adapter, an empty name is stored.
			if (!pDeviceUserAssignedNameUpdated)
			{
				BluetoothAdapter lBluetoothAdapter = BluetoothAdapter.DefaultAdapter;

				string lUserAssignedName = "";
				if (lBluetoothAdapter != null)
				{
					lUserAssignedName = lBluetoothAdapter.Name;
				}
				pDeviceInfo.UpdateUserAssignedName(lUserAssignedName);
			}
		}

		/// <summary>
		/// Must run before views are shown in the main activity: it records the activity and makes
		/// a fresh RelativeLayout its content, exposed through Window.
		/// </summary>
		public void AttachMainActivity(ZALVONOActivity MainActivity)
		{
			this.pMainActivity = MainActivity;
			pWindow = new Android.Widget.RelativeLayout(MainActivity);
			MainActivity.SetContentView(pWindow);
		}

		public void PresentView(ZALVONOWindowActivity targetActivity, iView ZALVONOView, int containerWidth, int containerHeight)
		{
			targetActivity.SetContentView(GetView( targetActivity,  ZALVONOView,   containerWidth,  containerHeight));
		}

		/// <summary>
		/// Builds a fresh host view around the framework view. Layout is suspended while context,
		/// window and styles are applied, then resumed once the view is attached.
		/// </summary>
		public View GetView(ZALVONOWindowActivity targetActivity, iView ZALVONOView, int containerWidth, int containerHeight)
		{
			ZALVONOWindowFragmentView lWindowFragmentView = new ZALVONOWindowFragmentView(Android.App.Application.Context);

			GlobalTimer.Set("ZALVONOWindowFragmentView  allocated", false);

			ZALVONOView.RootView.SuspendLayout();
			ZALVONOView.SetContext(targetActivity, containerWidth, containerHeight);
			ZALVONOView.Window = targetActivity;

			GlobalTimer.Set("Context  assigned", false);

			var lPanelView = ZALVONOView.RootView;
			var pvView = (Android.Views.View)lPanelView.NativeControl;


			// -1 is MATCH_PARENT for both dimensions, so the root native view fills the host.
			Android.Widget.RelativeLayout.LayoutParams pvViewParams = new Android.Widget.RelativeLayout.LayoutParams(-1, -1);
			pvView.LayoutParameters = pvViewParams;

			UISupport.ApplyBackGroundStyle(lPanelView, pvView, lPanelView.Style);

			lWindowFragmentView.SetBackgroundColor(Android.Graphics.Color.White);

			GlobalTimer.Set("Styles setted", false);
			lWindowFragmentView.AttachView(ZALVONOView);

			GlobalTimer.Set("ZALVONOView Attached", false);
			ZALVONOView.RootView.ResumeLayout(true);

			GlobalTimer.Set("Resume", false);

			return lWindowFragmentView;

		}

		public void SetFirebaseUserID(String UserID)
		{
			this.pFirebaseAnalytics.SetUserId(UserID);
			Firebase.Crashlytics.FirebaseCrashlytics.Instance.SetUserId(UserID);
		}

		public void SetFirebaseUserProperty(String UserPropertyName, String Value)
		{
			this.pFirebaseAnalytics.SetUserProperty(UserPropertyName, Value);
			
		}

		public void LogFirebaseEvent(String eventName)
		{
			this.LogFirebaseEvent(eventName, null);
		}

		/// <summary>
		/// Takes alternating names and values: ("screen","home","user","42") becomes a bundle with
		/// screen=home and user=42. An odd count throws, and a null array logs with an empty
		/// bundle.
		/// </summary>
		public void LogFirebaseEvent(String eventName, params String[] ParametersNamesValues)
		{
			Android.OS.Bundle lParameters = null;

			if (ParametersNamesValues != null)
			{
				if (ParametersNamesValues.Length % 2 != 0)
				{
					throw new Exception("ZALVONOApplication - LogFirbaseEvent - The array must contain name-value for which the length must be even");
				}

				lParameters = new Android.OS.Bundle();

				for (int i = 0; i< ParametersNamesValues.Length; i = i+2)
				{
					lParameters.PutString(ParametersNamesValues[i], ParametersNamesValues[i+1]);
				}
			}
			else
			{
				lParameters = Android.OS.Bundle.Empty;
			}

			this.pFirebaseAnalytics.LogEvent(eventName, lParameters);
		}

		public void ShareAction(iView view, string title, string text)
		{
			Intent lShareIntent = new Intent();
			lShareIntent.SetAction(Intent.ActionSend);
			lShareIntent.PutExtra(Intent.ExtraTitle, title);
			lShareIntent.PutExtra(Intent.ExtraText, text);
			lShareIntent.SetType("text/plain");

			// NewTask is added because the chooser is started from the stored context rather than
			// from an activity. A missing target shows a toast, and any other failure is
			// swallowed.
			Intent lIntent = Intent.CreateChooser(lShareIntent, "boh");
			lIntent.AddFlags(ActivityFlags.NewTask);

			try
			{
				this.pAndroidContext.StartActivity(lIntent);
			}
			catch (Android.Content.ActivityNotFoundException)
			{
				this.ShowToast("No application available to share text.");
			}
			catch (Exception)
			{
				
			}
		}

		/// <summary>
		/// Below Lollipop it always reports true without asking the system.
		/// </summary>
		public bool AreNotificationsEnabled()
		{
			if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
			{
				bool lAreEnabled = AndroidX.Core.App.NotificationManagerCompat.From(this.pAndroidContext).AreNotificationsEnabled();

				return lAreEnabled;
			}

			return true;
		}

		/// <summary>
		/// Opens this app's notification settings page only when notifications are off. The package
		/// is passed under both the legacy app_package/app_uid extras and the provider extra name.
		/// </summary>
		public void RequireNotificationsPermission()
		{
			if (!AreNotificationsEnabled())
			{
				Intent lIntent = new Intent();
				lIntent.SetAction("android.settings.APP_NOTIFICATION_SETTINGS");
				lIntent.PutExtra("app_package", Android.App.Application.Context.PackageName); 
				lIntent.PutExtra("app_uid", Android.App.Application.Context.ApplicationInfo.Uid);
				lIntent.PutExtra("android.provider.extra.APP_PACKAGE", Android.App.Application.Context.PackageName);
				lIntent.AddFlags(ActivityFlags.NewTask);

				this.pAndroidContext.StartActivity(lIntent);
			}
		}

		/// <summary>
		/// True only when an active network exists and has a Wi-Fi, cellular or Ethernet transport;
		/// other transports such as VPN-only links count as unavailable.
		/// </summary>
		public bool IsNetworkAvailable()
		{
			bool lIsNetworkAvailable = false;

			ConnectivityManager lCM =
					(ConnectivityManager)this.pAndroidContext.GetSystemService(Context.ConnectivityService);

			if (lCM.ActiveNetwork != null)
			{

				var cap = lCM.GetNetworkCapabilities(lCM.ActiveNetwork);

				lIsNetworkAvailable = cap.HasTransport(TransportType.Wifi) ||
									  cap.HasTransport(TransportType.Cellular) ||
									  cap.HasTransport(TransportType.Ethernet);

			}
		
			return lIsNetworkAvailable;
		}

		/// <summary>
		/// The same-state check keeps Acquire and Release paired on this screen lock, which keeps
		/// the default reference counting. The initial state is true, so a first call with true
		/// does nothing.
		/// </summary>
		public void ScreenCanAutoTurnOff(bool CanTurnOff)
		{
			if (pScreenCanAutoTurnOff == CanTurnOff)
				return;

			pScreenCanAutoTurnOff = CanTurnOff;

			// Power manager and lock are created on first use and reused by later calls.
			if (pPowerManager == null)
				pPowerManager = (PowerManager)pAndroidContext.GetSystemService(Context.PowerService);
			
			if (pScreenWakeLock == null)
				pScreenWakeLock = pPowerManager.NewWakeLock(WakeLockFlags.ScreenBright, "ScreenStayOn:" + this.GetPackageName());

			if (CanTurnOff)
			{
				if (pScreenWakeLock.IsHeld)
				{
					pScreenWakeLock.Release();
				}
			}
			else
			{
				pScreenWakeLock.Acquire();
			}
		}

		public void CPUCanAutoTurnOff(bool CanTurnOff)
		{
			if (pPowerManager == null)
				pPowerManager = (PowerManager)pAndroidContext.GetSystemService(Context.PowerService);

			if (pCPUWakeLock == null)
			{
				pCPUWakeLock = pPowerManager.NewWakeLock(WakeLockFlags.Partial, "CPUStayOn:" + this.GetPackageName());
				pCPUWakeLock.SetReferenceCounted(false);
			}

			// There is no same-state check here, but the CPU lock is not reference-counted, so one
			// call with true releases it however many calls with false acquired it.
			if (CanTurnOff)
			{
				if (pCPUWakeLock.IsHeld)
				{
					pCPUWakeLock.Release();
				}
			}
			else
			{
				pCPUWakeLock.Acquire();
			}
		}

		public void RegisterForRemoteNotifications()
		{
			this.OpenApplicationSettings();
		}

		public void OpenApplicationSettings()
		{
			Intent lIntent = new Intent(Settings.ActionApplicationDetailsSettings);
			lIntent.SetData(Android.Net.Uri.Parse("package:"+this.GetPackageName()));
			lIntent.AddFlags(ActivityFlags.NewTask);

			this.pAndroidContext.StartActivity(lIntent);
		}

		public void OpenBatterySettings()
		{
			Intent lIntent = new Intent(Settings.ActionApplicationDetailsSettings);
			lIntent.SetData(Android.Net.Uri.Parse("package:" + this.GetPackageName()));
			lIntent.AddFlags(ActivityFlags.NewTask);

			this.pAndroidContext.StartActivity(lIntent);

		}

		public void AskForDisableBatteryOptimization()
		{
			Intent lIntent = new Intent(Settings.ActionIgnoreBatteryOptimizationSettings);
			this.pAndroidContext.StartActivity(lIntent);
		}

		public void OpenLocationSettings()
		{
			Intent lIntent = new Intent(Settings.ActionApplicationDetailsSettings);
			lIntent.SetData(Android.Net.Uri.Parse("package:" + this.GetPackageName()));
			lIntent.AddFlags(ActivityFlags.NewTask);

			this.pAndroidContext.StartActivity(lIntent);
		}

		public bool IsIgnoringBatteryOptimizations(bool Request)
		{
			if (this.pPowerManager == null)
				this.pPowerManager = (PowerManager)pAndroidContext.GetSystemService(Context.PowerService);

			// The result is read before any settings page opens, so a call with Request set still
			// returns the old status; it does not wait for the user's choice.
			bool lResult = this.pPowerManager.IsIgnoringBatteryOptimizations(this.GetPackageName());

			if (Request && !lResult)
			{
				Intent lIntent = new Intent(Settings.ActionIgnoreBatteryOptimizationSettings);
				lIntent.AddFlags(ActivityFlags.NewTask);
				this.pAndroidContext.StartActivity(lIntent);
			}

			return lResult;
		}

		public void SetClipboardText(String text)
		{
			if (pClipboardManager == null)
				pClipboardManager = (ClipboardManager)pAndroidContext.GetSystemService(Context.ClipboardService);

			// The clip gets an empty label. The toast text comes from the "copied" dictionary
			// entry, falling back to the word "copied" itself.
			ClipData clip = ClipData.NewPlainText("", text);
			
			this.pClipboardManager.PrimaryClip = clip;

			Toast.MakeText(Android.App.Application.Context, this.GetTText(null, "copied"), ToastLength.Short).Show();
		}

		public DateTime StartUpTime
		{
			get
			{
				return pStartUpTime;
			}
		}

		public com.zalvono.ui.android.controls.Screen Screen => pScreen;

		public DeviceOrientation DeviceOrientation
		{
			get
			{
				return pDeviceOrientation;
			}

			set
			{
				pDeviceOrientation = value;
			}
		}

		public iDeviceInfo DeviceInfo => pDeviceInfo;

		/// <summary>
		/// Read from the package manager once and cached; the version code is kept as text.
		/// </summary>
		public ApplicationVersion ApplicationVersion
		{
			get
			{
				if (pApplicationVersion == null)
				{
					Android.Content.PM.PackageInfo lPackageApp =
						this.pAndroidContext.PackageManager.GetPackageInfo(this.pAndroidContext.PackageName, 0);

					pApplicationVersion = new ApplicationVersion();
					pApplicationVersion.VersionName = lPackageApp.VersionName;
					pApplicationVersion.VersionCode = lPackageApp.VersionCode.ToString();
				}
				return pApplicationVersion;
			}
		}

		/// <summary>
		/// Created on first access and shared afterwards.
		/// </summary>
		public ApplicationStyle ApplicationStyle
		{
			get
			{
				if (pApplicationStyle == null)
				{
					pApplicationStyle = new ApplicationStyle();
				}
				return pApplicationStyle;
			}
		}

		/// <summary>
		/// Created on first access and reused for the application's lifetime.
		/// </summary>
		public ZALVONOTaskManager TaskManager
		{
			get
			{
				if (pZALVONOTaskManager == null)
				{
					pZALVONOTaskManager = new ZALVONOTaskManager();
				}
				return pZALVONOTaskManager;
			}
		}
	}
}
