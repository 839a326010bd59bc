/*
 * Hosts one application window as an Android activity: it builds a view tree in code with a main
 * content frame, two side drawers, a bottom keyboard panel and a full-screen overlay for custom
 * dialogs, and shows each page as a ZALVONOWindowFragment placed in one of those frames. OnCreate
 * reads the page type and parameters from the saved bundle or the launch intent (LoadParams),
 * builds the views (InitializeWindow) and loads the first page into the main frame. After that,
 * OpenPage, the menu methods and GoBack swap, stack and pop fragments through LoadPage and the
 * fragment back stack. Page type and parameters travel as '___'-prefixed extras: the parameter
 * names are joined by '|', and each value is stored under its own name. Picker and camera results
 * return through OnActivityResult, which rotates, resizes and routes the image or file. Many other
 * members forward to the application object bound in OnCreate.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Security.Cryptography;
using Exception = System.Exception;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;
using FragmentTransaction = AndroidX.Fragment.App.FragmentTransaction;
using Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Animation;
using Android.Views.Animations;
using Android.Views;
using Android.Widget;
using Android.Views.InputMethods;
using Android.Media;
using Android.Hardware;
using Android.Content.PM;
using Android.Net;
using Android.Runtime;
using Android.Util;

using Android.Graphics;
using Android.Locations;

using com.zalvono.ui.Widgets;

using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using AndroidX.DrawerLayout.Widget;
using System.Threading.Tasks;
using AndroidX.Core.Text;
using static Android.OS.PowerManager;

namespace com.zalvono.ui.android.controls {
    /// <summary>
    /// Listing Orientation, ScreenSize and Keyboard in ConfigurationChanges makes Android call
    /// OnConfigurationChanged instead of recreating the activity for those changes, and that is how
    /// keyboard state reaches RaiseOnKeyboardStatusChanged. The manifest orientation is Locked, but
    /// LoadParams sets RequestedOrientation at runtime from the launch extras. AdjustPan pans the
    /// window for the soft keyboard rather than resizing the content.
    /// </summary>
    [Activity(Theme = "@style/MyTheme.Splash", ScreenOrientation = ScreenOrientation.Locked, Exported = false, WindowSoftInputMode = SoftInput.AdjustPan, ConfigurationChanges = (Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Keyboard))]
    public class ZALVONOWindowActivity : AndroidX.Fragment.App.FragmentActivity, iZALVONOApplication, iZALVONOApplicationWindow, Android.Locations.ILocationListener, Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable, Android.Hardware.ISensorEventListener, Android.Locations.GpsStatus.IListener {


        #region Private Member

        public bool DisableKeyboardAutoResize {
            get;
            set;
        }


        private bool pIsWindowFocused;
        /// <summary>
        /// Checked in OnCreate right after the application object is bound and the main-activity
        /// check passes. When it is true, the rest of setup is skipped, including InitializeWindow
        /// and the first page load, so the frame and overlay fields stay null.
        /// </summary>
        protected bool FinishImmediatly = false;

        private RelativeLayout pSuperContainer;
        private RelativeLayout pSecondaryKeyboardContainer;
        private DrawerLayout pDrawerLayout;
        private ZALVONOWindowFrameLayout pFrameContent;
        private FrameLayout pFrameLeftMenu;
        private FrameLayout pFrameRightMenu;
        /// <summary>
        /// Holds the type name last loaded into the left drawer; pCurrentMenuRight does the same
        /// for the right drawer. Only LoadPage sets these two. LoadPage compares each request
        /// against them to skip reloading the page a drawer already shows, and a null request
        /// matches a null record.
        /// </summary>
        private string pCurrentMenuLeft;
        private string pCurrentMenuRight;
        private ZALVONOApplication pZALVONOApplication;
        private iZALVONOWindowDialog pCurrentDialog;
        private iZALVONOWindowDialogPickers pPickers;
        private CustomDialogViewClickListener pCustomDialogView;
        /// <summary>
        /// The single custom dialog currently shown in pCustomDialogView, or null. ShowDialog
        /// reuses it when the same widget type is requested, customDialog_Dismissed and GoBack
        /// clear it, and OnBackPressed reads it whenever the overlay is visible.
        /// </summary>
        private ZALVONOWindowDialogCustom customDialog;

        /// <summary>
        /// Full type name of the page for the main frame; viewParamLst holds the '|'-joined
        /// parameter names. LoadParams fills both and OnSaveInstanceState writes them back into the
        /// bundle.
        /// </summary>
        private string viewTypeName;
        private string viewParamLst;
        /// <summary>
        /// Created in LoadParams if still null. Of its settings only SupportSideMenu is read here,
        /// and LoadLeftMenu and LoadRightMenu throw when it is false.
        /// </summary>
        private WindowOptions pWNDOptions;
        private Android.Content.Res.Configuration pSavedConfiguration;
        private bool pIsKeyboardVisible;
        public bool FirebaseAnalyticsStarted {
            get { return pZALVONOApplication.FirebaseAnalyticsStarted; }
            set { pZALVONOApplication.FirebaseAnalyticsStarted = value; }
        }
        public event OnKeyboardStatusChangedEventHandler OnKeyboardStatusChanged;
        public event NativeOnActivityResultEventHandler NativeOnActivityResultEvent;
        public bool IsShiftStatusBar {
            get { return true; }
        }
        private ZALVONOPermissionsManager pPermissionsManager;
        /// <summary>
        /// A height in raw pixels, not scaled by density. It sets both the height of the secondary
        /// keyboard container and the bottom margin that ShowSecondaryKeyboard puts under the
        /// drawer layout, so the panel and the gap it needs always match.
        /// </summary>
        private int pKeyboardSize = 300;

        #endregion

        #region iZALVONOApplication 
        /// <summary>
        /// The members in this region hand the call straight to the application object. They need
        /// OnCreate to have assigned pZALVONOApplication first.
        /// </summary>
        public void SetFirebaseUserID(string UserID) {
            pZALVONOApplication.SetFirebaseUserID(UserID);
        }

        public void SetFirebaseUserProperty(string UserPropertyName, string Value) {
            pZALVONOApplication.SetFirebaseUserProperty(UserPropertyName, Value);
        }

        public void DoTextToSpeech(string text, bool immediate) {
            pZALVONOApplication.DoTextToSpeech(text, immediate);
        }

        public void DoAudioTick() {
            pZALVONOApplication.DoAudioTick();
        }

        public void PlaySound(string soundName) {
            pZALVONOApplication.PlaySound(soundName);
        }

        public void LogFirebaseEvent(string eventName) {
            pZALVONOApplication.LogFirebaseEvent(eventName);
        }

        public void LogFirebaseEvent(string EventName, string[] ParametersNamesValues) {
            pZALVONOApplication.LogFirebaseEvent(EventName, ParametersNamesValues);
        }

        public string GetPackageName() {
            return pZALVONOApplication.GetPackageName();
        }

        public string GetDeviceUUID() {
            return pZALVONOApplication.GetDeviceUUID();
        }

        public string GetDeviceGUID() {
            return pZALVONOApplication.GetDeviceGUID();
        }

        public string GetDeviceCultureID() {
            return pZALVONOApplication.GetDeviceCultureID();
        }

        public bool AreNotificationsEnabled() {
            return pZALVONOApplication.AreNotificationsEnabled();
        }

        public void RequireNotificationsPermission() {
            pZALVONOApplication.RequireNotificationsPermission();
        }

        public bool IsNetworkAvailable() {
            return pZALVONOApplication.IsNetworkAvailable();
        }

        public void ScreenCanAutoTurnOff(bool CanTurnOff) {
            pZALVONOApplication.ScreenCanAutoTurnOff(CanTurnOff);
        }

        public void CPUCanAutoTurnOff(bool CanTurnOff) {
            pZALVONOApplication.CPUCanAutoTurnOff(CanTurnOff);
        }

        public bool IsIgnoringBatteryOptimizations(bool Request) {
            return pZALVONOApplication.IsIgnoringBatteryOptimizations(Request);
        }

        public DateTime StartUpTime {
            get {
                return pZALVONOApplication.StartUpTime;
            }
        }

        /// <summary>
        /// Looks up the fragment currently in the chosen frame and compares the runtime type name
        /// of its BaseView with the name of viewType. Any FrameLocation other than the two menus
        /// checks the main frame. Returns false when the frame is empty. The match is on the full
        /// type name text, so a subclass of viewType does not count as loaded.
        /// </summary>
        public bool IsPageLoadedIn(System.Type viewType, enumFrameLocation FrameLocation) {
            FragmentManager manager = SupportFragmentManager;
            ZALVONOWindowFragment searchFragment = null;
            switch (FrameLocation) {
                case enumFrameLocation.flRightMenu:
                    searchFragment = (ZALVONOWindowFragment)manager.FindFragmentById(pFrameRightMenu.Id);
                    break;
                case enumFrameLocation.flLeftMenu:
                    searchFragment = (ZALVONOWindowFragment)manager.FindFragmentById(pFrameLeftMenu.Id);
                    break;
                case enumFrameLocation.flMain:
                default:
                    searchFragment = (ZALVONOWindowFragment)manager.FindFragmentById(pFrameContent.Id);
                    break;
            }
            return searchFragment != null && searchFragment.BaseView.GetType().ToString() == viewType.ToString();
        }

        public void Launch(ExternalAppLauncher eal) {
            pZALVONOApplication.Launch(eal);
        }

        public int GetScanID() {
            return pZALVONOApplication.GetScanID();
        }

        public void StartBackgroundService(Type serviceClass) {
            pZALVONOApplication.StartBackgroundService(serviceClass);
        }

        public void StopBackgroundService(Type serviceClass) {
            pZALVONOApplication.StopBackgroundService(serviceClass);
        }

        public bool CheckBackgroundService(Type serviceClass) {
            return pZALVONOApplication.CheckBackgroundService(serviceClass);
        }

        public enumApplicationState CurrentApplicationState {
            get { return pZALVONOApplication.CurrentApplicationState; }
        }

        public BackgroundServiceConnection BindToBackgroundService(Type serviceClass) {
            return pZALVONOApplication.BindToBackgroundService(serviceClass);
        }

        public void UnbindToBackgroundService(Type serviceClass) {
            pZALVONOApplication.UnbindToBackgroundService(serviceClass);
        }

        public ZALVONOApplication ZALVONOApplication {
            get {
                return pZALVONOApplication;
            }
        }

        public ZALVONOApplicationEventManager ApplicationEventManager {
            get { return pZALVONOApplication.ApplicationEventManager; }
            set { pZALVONOApplication.ApplicationEventManager = value; }
        }

        public iZALVONOApplicationServices Services {
            get {
                return pZALVONOApplication.Services;
            }
        }

        public void CloseKeyboard()
        {
            // Uses the content frame's window token, so it hides the keyboard for this activity's
            // window whichever view has focus. It needs InitializeWindow to have run.
            var imm = (InputMethodManager)ZALVONOApplication.GetInstance().pAndroidContext.GetSystemService(Context.InputMethodService);
            imm.HideSoftInputFromWindow(pFrameContent.WindowToken, 0);
        }
        #endregion

        protected override void OnNewIntent(Intent intent) {
            base.OnNewIntent(intent);
            ProcessOptions(intent);
        }

        /// <summary>
        /// Pushes incoming data into the settings manager as system parameters, each with a '1'
        /// flag parameter beside it, for pages to pick up later. Called from OnNewIntent with the
        /// new intent and from OnResume with the Intent property. Nothing here calls SetIntent, so
        /// OnResume keeps working on the intent that launched the activity.
        /// </summary>
        protected void ProcessOptions(Intent i) {
            if (i!=null) {
                if (i.Extras!=null) {
                    foreach (var key in i.Extras.KeySet()) {
                        // An extra named 'default' is taken as the notification body. Its text and
                        // the 'available' flag are pushed, and a later intent carrying this extra
                        // overwrites the stored body.
                        if(key== "default") {
                            string msgNotification = i.Extras.GetString(key);
                            ZALVONOApplication.GetInstance().SettingsManager.PushSysParam(enumSysParamName.spnLastNotificationsBody, msgNotification);
                            ZALVONOApplication.GetInstance().SettingsManager.PushSysParam(enumSysParamName.spnNotificationsAvailable, "1");
                        }
                    }
                }
                string act = i.Action;
                if (act != null) {
                    if (!string.IsNullOrEmpty(act)) {
                        // Only ACTION_VIEW is handled. For a 'file' URI only the last path segment
                        // is taken and logged, and nothing is pushed. For a 'content' URI both the
                        // name and the full contents are pushed.
                        if (act.CompareTo(Intent.ActionView) == 0) {
                            string scheme = i.Scheme;
                            ContentResolver cr = this.ContentResolver;
                            string filename = null;
                            if (scheme.CompareTo("file") == 0)
                            {
                                Android.Net.Uri uri = i.Data;
                                filename = uri.LastPathSegment;
                                System.Console.WriteLine(uri.Path + "|" + filename);

                            }
                            if (scheme.CompareTo("content") == 0) {
                                Android.Net.Uri uri = i.Data;
                                // The display-name column is queried so the pushed file name is
                                // the one the provider shows. If that column is absent, the name
                                // stays null but the contents are still read and pushed.
                                Android.Database.ICursor cursor = cr.Query(uri, new string[] { Android.Provider.MediaStore.MediaColumns.DisplayName }, null, null, null);

                                cursor.MoveToFirst();
                                int nameIndex = cursor.GetColumnIndex(Android.Provider.MediaStore.MediaColumns.DisplayName);
                                if (nameIndex >= 0) {
                                    filename = cursor.GetString(nameIndex);
                                }

                                // The whole stream is decoded as text by StreamReader (UTF-8
                                // unless a byte order mark says otherwise), so the pushed content
                                // is a string, not raw bytes.
                                Stream stream = cr.OpenInputStream(uri);
                                var reader = new StreamReader(stream);
                                var contents = reader.ReadToEnd();
                                reader.Close();
                                reader.Dispose();

                                stream.Close();
                                stream.Dispose();

                                ZALVONOApplication.GetInstance().SettingsManager.PushSysParam(enumSysParamName.spnFileName, filename);
                                ZALVONOApplication.GetInstance().SettingsManager.PushSysParam(enumSysParamName.spnFileContent, contents);
                                ZALVONOApplication.GetInstance().SettingsManager.PushSysParam(enumSysParamName.spnFileContentAvailable, "1");

                            }
                        }
                    }
                }
            }
        }
        public void RegisterForRemoteNotifications() {
        }

        #region ZALVONOWindowActivity Override

        /// <summary>
        /// The order of steps matters. The application object is bound first because nearly every
        /// member forwards to it, the title request comes before InitializeWindow, and the page
        /// load comes after the frames exist. The base gets null instead of the bundle, so the
        /// fragment manager restores no saved fragments; the page is rebuilt from the keys
        /// LoadParams reads.
        /// </summary>
        protected override void OnCreate(Bundle bundle) {
            base.OnCreate(null);
            pZALVONOApplication = ZALVONOApplication.GetInstance();
            // With no main activity recorded, the app is treated as not started. This window
            // finishes and the package's launch intent is started, so the app begins again from
            // its entry activity.
            if (pZALVONOApplication.pMainActivity == null) {
                Finish();
                Intent launchIntent = ApplicationContext.PackageManager.GetLaunchIntentForPackage(ApplicationContext.PackageName);
                ApplicationContext.StartActivity(launchIntent);
                return;
            }
            if (FinishImmediatly) return;

            Android.Util.Log.Debug("EXAWINDOWACTIVITY", "CREATE");
            // The NoTitle request must come before any content is set, which InitializeWindow
            // does. The ZALVONOActivity subclass is exempt.
            if (!(this is ZALVONOActivity)) {
                RequestWindowFeature(WindowFeatures.NoTitle);
            }
            try {
                // The application's theme and dictionary events are re-raised as this window's own
                // ThemaChanged and DictionaryChanged by the two handlers further down.
                pZALVONOApplication.ThemaChanged += pZALVONOApplication_ThemaChanged;
                pZALVONOApplication.DictionaryChanged += pZALVONOApplication_DictionaryChanged;
                LaunchParams launchParams = LoadParams(bundle);
                Android.Util.Log.Debug("EXAWINDOWACTIVITY", "START ACTIVITY " + viewTypeName + "?" + (launchParams == null ? "(null parameters)" : launchParams.ToString()));
                InitializeWindow();
                GlobalTimer.Set("ZALVONOWindowActivity:OnCreate", false);
                StartActivity(launchParams);
            }
            catch (Exception ex) {
                // If building the window or loading the first page fails, the exception is logged
                // and the MainActivity type is started instead. That type is looked up by name in
                // the executing assembly, and SingleTop reuses an instance already on top.
                Android.Util.Log.Error("EXAWINDOWACTIVITY", ex.ToString());
                string assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                Intent mainIntent = new Intent(this, System.Type.GetType(assemblyName + ".MainActivity"));
                mainIntent.AddFlags(ActivityFlags.SingleTop);
                StartActivity(mainIntent);
            }
        }

        public override void Recreate() {
            base.Recreate();
        }

        protected override void OnResume() {
            base.OnResume();
            System.Console.WriteLine("OnResume : " + GetType().FullName);
            ProcessOptions(Intent);
        }

        /// <summary>
        /// Saves only what LoadParams reads back from a bundle: the view type, the parameter names
        /// and side-menu support. Orientation and status-bar keys are not written, so a restore
        /// reads their defaults. Parameter values are not saved because LoadParams always takes
        /// them from the intent.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState) {
            base.OnSaveInstanceState(outState);
            outState.PutString("___viewType", viewTypeName);
            outState.PutString("___viewParams", viewParamLst);
            if (pWNDOptions == null) pWNDOptions = WindowOptions.DEFAULT;
            outState.PutBoolean("___wndSupportSideMenu", pWNDOptions.SupportSideMenu);
        }

        public override void OnWindowFocusChanged(bool hasFocus) {
            if (hasFocus) {
                // The application keeps track of the window that last gained focus.
                pZALVONOApplication.SetLastFocused(this);
            }
            base.OnWindowFocusChanged(hasFocus);
        }

        protected override void OnStop() {
            base.OnStop();
            // Background is reported after base.OnStop, and foreground before base.OnStart in
            // OnStart below. The application therefore hears of this window starting before the
            // framework call and of it stopping after it.
            pZALVONOApplication.CheckApplicationWillEnterBackground(this);
        }

        protected override void OnStart() {
            pZALVONOApplication.CheckApplicationWillEnterForeground(this);
            base.OnStart();
        }

        protected override void OnDestroy() {
            // The application is told before base.OnDestroy runs, while the activity is still
            // intact.
            ZALVONOApplication.GetInstance().CheckDestory(this);
            base.OnDestroy();
        }

        /// <summary>
        /// Reads the launch settings from the saved bundle on a restart, or from the intent on a
        /// fresh launch. Orientation and bar colors are applied at once, and LaunchParams is built
        /// from the parameter names; it returns null when there are none. As a side effect it fills
        /// viewTypeName, viewParamLst and pWNDOptions, which StartActivity and OnSaveInstanceState
        /// then use.
        /// </summary>
        private LaunchParams LoadParams(Bundle bundle) {
            if (pWNDOptions == null) pWNDOptions = new WindowOptions();
            RequestedOrientationType orientation = RequestedOrientationType.Portrait;
            if (bundle != null) {
                viewTypeName = bundle.GetString("___viewType");
                viewParamLst = bundle.GetString("___viewParams");
                pWNDOptions.SupportSideMenu = bundle.GetBoolean("___wndSupportSideMenu");
                orientation = (RequestedOrientationType)bundle.GetInt("___orientation", 0);
                StatusBarStyle statusBarStyle = (StatusBarStyle)bundle.GetInt("___statusBarStyle", (int)ApplicationStyle.StatusBarStyle);
                // int.MinValue means no color was given, and then the bar colors are left as the
                // theme sets them. OpenPageInNewWindow always writes a color, so any window it
                // opens recolors both its status bar and its navigation bar.
                int statusBarBackColor = bundle.GetInt("___statusBarBackColor", int.MinValue);
                if (statusBarBackColor != int.MinValue) {
                    Color backColor = new Color(statusBarBackColor);
                    SetStatusBarBackColor(backColor, statusBarStyle);
                    SetNavigationBarBackColor(backColor);
                }
            }
            else {
                viewTypeName = Intent.GetStringExtra("___viewType");
                viewParamLst = Intent.GetStringExtra("___viewParams");
                pWNDOptions.SupportSideMenu = Intent.GetBooleanExtra("___wndSupportSideMenu", false);
                orientation = (RequestedOrientationType)Intent.GetIntExtra("___orientation", 0);
                StatusBarStyle statusBarStyle = (StatusBarStyle)Intent.GetIntExtra("___statusBarStyle", (int)ApplicationStyle.StatusBarStyle);
                int statusBarBackColor = Intent.GetIntExtra("___statusBarBackColor", int.MinValue);
                if (statusBarBackColor != int.MinValue) {
                    Color backColor = new Color(statusBarBackColor);
                    SetStatusBarBackColor(backColor, statusBarStyle);
                    SetNavigationBarBackColor(backColor);
                }
            }

            // An orientation value with no case here leaves RequestedOrientation unchanged.
            switch (orientation) {
                case RequestedOrientationType.Portrait:
                    RequestedOrientation = ScreenOrientation.Portrait;
                    break;
                case RequestedOrientationType.Landscape:
                    RequestedOrientation = ScreenOrientation.Landscape;
                    break;
                case RequestedOrientationType.Sensor:
                    RequestedOrientation = ScreenOrientation.Sensor;
                    break;
            }

            LaunchParams launchParams = null;
            if (!string.IsNullOrEmpty(viewParamLst)) {
                launchParams = new LaunchParams();
                // Example: viewParamLst 'id|name' with extras id=5 and name='x' gives
                // WriteInt('id', 5) and WriteString('name', 'x'). StringSplitOptions.None keeps
                // empty names, so 'a||b' yields three names, one of them empty.
                string[] paramNames = viewParamLst.Split('|', StringSplitOptions.None);
                for (int i = 0; i < paramNames.Length; i++) {
                    // Parameter values always come from the intent, even when recreating from a
                    // bundle. An int extra is read as an int, any other as a string.
                    int intValue = Intent.GetIntExtra(paramNames[i], int.MinValue);
                    // int.MinValue marks a value that is not an int, so an int parameter holding
                    // exactly that value is read with GetStringExtra instead.
                    if (intValue != int.MinValue) launchParams.WriteInt(paramNames[i], intValue);
                    else launchParams.WriteString(paramNames[i], Intent.GetStringExtra(paramNames[i]));
                }
            }
            return launchParams;
        }

        public void SetStatusBarBackColor(ARGBColor argbColor, StatusBarStyle statusBarStyle) {
            // Converts the color with Color.Black as the fallback passed to
            // UISupport.ToAndroidColor.
            SetStatusBarBackColor(UISupport.ToAndroidColor(argbColor, Color.Black), statusBarStyle);
        }

        public void SetNavigationBarBackColor(ARGBColor argbColor) {
            SetNavigationBarBackColor(UISupport.ToAndroidColor(argbColor, Color.Black));
        }

        /// <summary>
        /// Clears the translucent-status flag and turns on system-bar background drawing, which
        /// SetStatusBarColor needs before the color has any effect.
        /// </summary>
        public void SetStatusBarBackColor(Color androidColor, StatusBarStyle statusBarStyle) {
            Window.ClearFlags(WindowManagerFlags.TranslucentStatus);
            Window.SetFlags(WindowManagerFlags.DrawsSystemBarBackgrounds, WindowManagerFlags.DrawsSystemBarBackgrounds);
            Window.SetStatusBarColor(androidColor);
        }

        /// <summary>
        /// Sets the same window flags as the status-bar method, because SetNavigationBarColor needs
        /// system-bar background drawing on as well.
        /// </summary>
        public void SetNavigationBarBackColor(Color androidColor) {
            Window.ClearFlags(WindowManagerFlags.TranslucentStatus);
            Window.SetFlags(WindowManagerFlags.DrawsSystemBarBackgrounds, WindowManagerFlags.DrawsSystemBarBackgrounds);
            Window.SetNavigationBarColor(androidColor);
        }

        /// <summary>
        /// Loads the launch page into the main frame with replace, so the first page gets no
        /// back-stack entry. A back press on that page reaches GoBack with an empty stack, and the
        /// window closes.
        /// </summary>
        private void StartActivity(LaunchParams launchParams) {
            LoadPage(viewTypeName, launchParams, pFrameContent, true, true);
        }

        /// <summary>
        /// Re-raised with EventArgs.Empty; the sender is passed through, but the application's
        /// original event args are not. The theme handler below does the same.
        /// </summary>
        private void pZALVONOApplication_DictionaryChanged(object sender, System.EventArgs e) {
            if (DictionaryChanged != null)
                DictionaryChanged(sender, System.EventArgs.Empty);
        }

        private void pZALVONOApplication_ThemaChanged(object sender, System.EventArgs e) {
            if (ThemaChanged != null)
                ThemaChanged(sender, System.EventArgs.Empty);
        }

        /// <summary>
        /// Builds the view tree in code. pSuperContainer holds the drawer layout (main content
        /// first, then the left and right menus), then the secondary keyboard container aligned to
        /// the bottom, then the dialog overlay. Later children draw on top, so the overlay covers
        /// everything when visible. Both drawers start locked closed, so the user cannot swipe them
        /// open until an OpenLeftMenu or OpenRightMenu call without a view type unlocks them.
        /// </summary>
        private void InitializeWindow() {
            Android.Util.Log.Debug("EXAWINDOWACTIVITY", "InitializeWindow - Begin");

            pSuperContainer = new RelativeLayout(this);
            RelativeLayout.LayoutParams fillParams = new RelativeLayout.LayoutParams(-1, -1);

            pDrawerLayout = new DrawerLayout(this);
            pDrawerLayout.LayoutParameters = fillParams;

            // The drawer width is 300 dp converted to pixels: at density 2.0 that is 600 px, and
            // at 3.0 it is 900 px.
            int menuWidth = (int)(300f * Resources.DisplayMetrics.Density);

            DrawerLayout.LayoutParams contentParams = new DrawerLayout.LayoutParams(-1, -1);
            pFrameContent = new ZALVONOWindowFrameLayout(this);
            // FindFragmentById and the fragment transactions address each frame by its Id, so the
            // three frame IDs must stay distinct.
            pFrameContent.Id = 678311131;
            pFrameContent.LayoutParameters = contentParams;
            pDrawerLayout.AddView(pFrameContent);

            DrawerLayout.LayoutParams leftMenuParams = new DrawerLayout.LayoutParams(menuWidth, -1);
            leftMenuParams.Gravity = (int)GravityFlags.Start;
            pFrameLeftMenu = new FrameLayout(this);
            pFrameLeftMenu.Id = 2138623198;
            pFrameLeftMenu.LayoutParameters = leftMenuParams;
            pFrameLeftMenu.SetBackgroundColor(Color.Black);
            pDrawerLayout.AddView(pFrameLeftMenu);
            pDrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed, pFrameLeftMenu);

            DrawerLayout.LayoutParams rightMenuParams = new DrawerLayout.LayoutParams(menuWidth, -1);
            rightMenuParams.Gravity = (int)GravityFlags.End;
            pFrameRightMenu = new FrameLayout(this);
            pFrameRightMenu.Id = 890321678;
            pFrameRightMenu.LayoutParameters = rightMenuParams;
            pFrameRightMenu.SetBackgroundColor(Color.Black);
            pDrawerLayout.AddView(pFrameRightMenu);
            pDrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed, pFrameRightMenu);

            pSuperContainer.AddView(pDrawerLayout);

            RelativeLayout.LayoutParams keyboardParams = new RelativeLayout.LayoutParams(-1, pKeyboardSize);
            keyboardParams.AddRule(LayoutRules.AlignParentBottom);
            pSecondaryKeyboardContainer = new RelativeLayout(this);
            pSecondaryKeyboardContainer.LayoutParameters = keyboardParams;
            pSecondaryKeyboardContainer.SetBackgroundColor(Color.Red);
            pSecondaryKeyboardContainer.Visibility = ViewStates.Gone;
            pSuperContainer.AddView(pSecondaryKeyboardContainer);

            // The full-screen overlay used by ShowDialog. It starts hidden, and it is clickable so
            // that touches on the dimmed area do not pass through to the page below.
            pCustomDialogView = new CustomDialogViewClickListener(this);
            pCustomDialogView.LayoutParameters = fillParams;
            pCustomDialogView.SetBackgroundColor(new Color(0, 0, 0, 204));
            pCustomDialogView.Visibility = ViewStates.Gone;
            pCustomDialogView.SetGravity(GravityFlags.CenterVertical);
            pCustomDialogView.Clickable = true;
            pSuperContainer.AddView(pCustomDialogView);

            SetContentView(pSuperContainer);
            Android.Util.Log.Debug("EXAWINDOWACTIVITY", "InitializeWindow - End");
        }

        #endregion

        public iZALVONOResourceManager ResourceManager {
            get {
                return pZALVONOApplication.ResourceManager;
            }
        }

        public iZALVONOSettingsManager SettingsManager
        {
            get { return pZALVONOApplication.SettingsManager; }
            set { pZALVONOApplication.SettingsManager = value; }
        }

        public iZALVONODatabaseEngine DBE {
            get {
                return pZALVONOApplication.DBE;
            }
        }

        public iDeviceInfo DeviceInfo {
            get {
                return pZALVONOApplication.DeviceInfo;
            }
        }

        public ApplicationVersion ApplicationVersion {
            get {
                return pZALVONOApplication.ApplicationVersion;
            }
        }

        public ApplicationStyle ApplicationStyle {
            get {
                return pZALVONOApplication.ApplicationStyle;
            }
        }


        #region iZALVONOApplicationWindow

        public void LoadLeftMenu(System.Type viewType) {
            LoadLeftMenu(viewType, null);
        }

        /// <summary>
        /// Closes the left drawer, removes its fragment and locks the drawer closed again, so it
        /// cannot be swiped open while empty.
        /// </summary>
        public void UnLoadLeftMenu() {
            CloseLeftMenu();
            UnLoadPage(pFrameLeftMenu);
            pDrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed, pFrameLeftMenu);
        }

        public void UnLoadRightMenu() {
            CloseRightMenu();
            UnLoadPage(pFrameRightMenu);
            pDrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed, pFrameRightMenu);
        }

        /// <summary>
        /// Throws unless the window was opened with SupportSideMenu. A null viewType loads nothing,
        /// then unloads whatever the left drawer holds and locks it. Loading does not open the
        /// drawer; the OpenLeftMenu methods do that.
        /// </summary>
        public void LoadLeftMenu(System.Type viewType, LaunchParams Params) {
            if (!pWNDOptions.SupportSideMenu)
                throw new System.Exception("WNDOptions.SupportSideMenu = false");

            LoadPage(viewType == null ? null : viewType.FullName.ToString(), Params, pFrameLeftMenu);
            if (viewType == null) UnLoadLeftMenu();
        }

        /// <summary>
        /// Unlocks the drawer first so the user can swipe it open and closed afterwards, then opens
        /// it with whatever page it already holds.
        /// </summary>
        public void OpenLeftMenu() {
            pDrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeUnlocked, pFrameLeftMenu);
            pDrawerLayout.OpenDrawer(pFrameLeftMenu);
        }

        public void OpenLeftMenu(MenuOptions options) {
            pDrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeUnlocked, pFrameLeftMenu);
            pDrawerLayout.OpenDrawer(pFrameLeftMenu);
        }

        public void OpenLeftMenu(System.Type viewType) {
            OpenLeftMenu(viewType, null);
        }

        /// <summary>
        /// Loads the page, which is skipped if it is already the left menu's page, and opens the
        /// drawer without unlocking it. A drawer locked closed can still be opened from code but
        /// not by swiping. This path makes no SupportSideMenu check.
        /// </summary>
        public void OpenLeftMenu(System.Type viewType, LaunchParams Params) {
            OpenMenu(viewType.FullName.ToString(), Params, pFrameLeftMenu);
        }

        public void OpenLeftMenu(System.Type viewType, LaunchParams Params, MenuOptions options) {
            OpenMenu(viewType.FullName.ToString(), Params, pFrameLeftMenu, options);
        }

        public void LoadRightMenu(System.Type viewType) {
            LoadRightMenu(viewType, null);
        }

        public void LoadRightMenu(System.Type viewType, LaunchParams Params) {
            if (!pWNDOptions.SupportSideMenu)
                throw new System.Exception("WNDOptions.SupportSideMenu = false");

            LoadPage(viewType == null ? null : viewType.FullName.ToString(), Params, pFrameRightMenu);
            if (viewType == null) UnLoadRightMenu();
        }

        public void OpenRightMenu() {
            pDrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeUnlocked, pFrameRightMenu);
            pDrawerLayout.OpenDrawer(pFrameRightMenu);
        }

        public void OpenRightMenu(MenuOptions options) {
            pDrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeUnlocked, pFrameRightMenu);
            pDrawerLayout.OpenDrawer(pFrameRightMenu);
        }

        public void OpenRightMenu(System.Type viewType) {
            OpenRightMenu(viewType, null, null);
        }

        public void OpenRightMenu(System.Type viewType, LaunchParams Params) {
            OpenRightMenu(viewType, Params, null);
        }

        /// <summary>
        /// Loads only when the requested type differs from the right drawer's current one;
        /// otherwise it just reopens the drawer. LoadPage already records pCurrentMenuRight, so the
        /// assignment after it stores the same value.
        /// </summary>
        public void OpenRightMenu(System.Type viewType, LaunchParams Params, MenuOptions options) {
            if (pCurrentMenuRight != viewType.FullName.ToString()) {
                OpenMenu(viewType.FullName.ToString(), Params, pFrameRightMenu);
                pCurrentMenuRight = viewType.FullName.ToString();
            } else {
                pDrawerLayout.OpenDrawer(pFrameRightMenu);
            }
        }

        public void RunOnUIThread(System.Action a) {
            RunOnUiThread(a);
        }

        public iZALVONOWindowDialog ShowDialog(BaseView parentView, string title, System.Type widgetType, object DataContext) {
            return ShowDialog(parentView, title, widgetType, DataContext, null);
        }
        /// <summary>
        /// Shows one custom dialog at a time in the overlay. If the current dialog has the same
        /// widget type, it keeps its widget, gets the new DataContext and is returned without the
        /// options being applied again. A dialog of a different type is dismissed first, and a new
        /// one is built only if customDialog is null by then, which customDialog_Dismissed ensures.
        /// </summary>
        public iZALVONOWindowDialog ShowDialog(BaseView parentView, string title, System.Type widgetType, object DataContext, DialogOptions options) {
            if (customDialog != null) {
                if (customDialog.AttachedWidget.GetType().ToString() != widgetType.ToString()) customDialog.Dismiss();
                else {
                    customDialog.AttachedWidget.DataContext = DataContext;
                }
            }

            if (options == null) options = new DialogOptions();
            if (customDialog == null) {
                // The widget is created at full device width and laid out with
                // SetSizeAndPositionV3. With Stretch alignment the device height is passed;
                // otherwise 0 is passed and the returned bounds decide the height used below.
                BaseWidget dialogWidget = CreatwWidgetForRow(parentView, (int)this.ZALVONOApplication.DeviceInfo.Width, widgetType, DataContext);
                rtBounds wb = dialogWidget.SetSizeAndPositionV3(0, 0, this.ZALVONOApplication.DeviceInfo.Width, options.VerticalAlignment == VerticalAlignment.Stretch ? this.ZALVONOApplication.DeviceInfo.Height : 0, this.ZALVONOApplication.DeviceInfo, true, true, this.ZALVONOApplication.GetScanID(), false, false);

                dialogWidget.IsIndipendentLayout = true;
                // BackButtonHardwareDisable is passed inverted to the dialog constructor.
                // OnBackPressed dismisses the dialog only when its CanDismiss is true.
                customDialog = new ZALVONOWindowDialogCustom(pCustomDialogView, dialogWidget, !options.BackButtonHardwareDisable);
                customDialog.Dismissed += customDialog_Dismissed;
                dialogWidget.Dialog = customDialog;
                
                View view = (View)dialogWidget.NativeControl;
                RelativeLayout.LayoutParams viewLayoutParams = new RelativeLayout.LayoutParams(-1, (int)wb.Height);
                Android.Views.Animations.Animation swapAnim = null;
                if (options.VerticalAlignment == VerticalAlignment.Bottom)
                {
                    viewLayoutParams.AddRule(LayoutRules.AlignParentBottom);
                    pCustomDialogView.SetGravity(Android.Views.GravityFlags.Bottom);
                    if (options.Animated) {
                        // Slides up from its own height into place. With wb.Height 800 and
                        // AnimationDurationInSec 0.25, it starts 800 px below and takes 250 ms.
                        // Only bottom-aligned dialogs with Animated set get this animation.
                        TranslateAnimation slideIn = new TranslateAnimation(0, 0, (float)wb.Height, 0);
                        slideIn.Duration = (long)(options.AnimationDurationInSec * 1000);
                        swapAnim = slideIn;
                    }
                }
                else { 
                    pCustomDialogView.SetGravity(Android.Views.GravityFlags.Center);
                }
                // When no background color is given, the fallback is black at alpha 204 of 255,
                // the same dimming InitializeWindow sets.
                pCustomDialogView.SetBackgroundColor(UISupport.ToAndroidColor(options.DialogBackgroundColor, new Android.Graphics.Color(0, 0, 0, 204)));
                pCustomDialogView.AddView(view, viewLayoutParams);

                pCustomDialogView.Visibility = Android.Views.ViewStates.Visible;
                pCustomDialogView.SetOnClickListener(pCustomDialogView);

                pCustomDialogView.CurrentCustomDialog = customDialog;
                if(swapAnim!=null)
                    view.StartAnimation(swapAnim);
            }
            return customDialog;
        }

        /// <summary>
        /// Runs destroy over the dialog widget's children, each child before its parent, then
        /// empties the overlay and clears customDialog so the next ShowDialog builds a fresh
        /// dialog.
        /// </summary>
        private void customDialog_Dismissed(object sender, System.EventArgs e) {
            if (customDialog != null) {
                VMCall(((CustomWidget)customDialog.AttachedWidget).GetChildren(), enumVMCall.destroy);
            }
            pCustomDialogView.RemoveAllViews();
            customDialog = null;
        }

        /// <summary>
        /// Walks a widget tree depth-first and calls one lifecycle hook on each widget. create,
        /// start and resume reach a widget before its children; pause and destroy reach it after
        /// them. For a container A holding B, create calls A.OnCreate and then B.OnCreate, while
        /// destroy calls B.OnDestroy and then A.OnDestroy. Both regular and hidden children are
        /// visited, and a null collection ends that branch.
        /// </summary>
        public static void VMCall(WidgetsCollection Children, enumVMCall call) {
            if (Children == null) return;
            for (int i = 0; i < Children.Count; i++) {
                switch (call) {
                    case enumVMCall.create:
                        Children[i].OnCreate();
                        break;
                    case enumVMCall.start:
                        Children[i].OnStart();
                        break;
                    case enumVMCall.resume:
                        Children[i].OnResume();
                        break;
                }
                if (Children[i] is iWidgetsContainer) {
                    VMCall(((iWidgetsContainer)Children[i]).Children, call);
                }
                if (Children[i] is iWidgetsHiddenContainer) {
                    VMCall(((iWidgetsHiddenContainer)Children[i]).GetChildren(), call);
                }
                switch (call) {
                    case enumVMCall.pause:
                        Children[i].OnPause();
                        break;
                    case enumVMCall.destroy:
                        Children[i].OnDestroy();
                        break;
                }
            }
        }
        /// <summary>
        /// Instantiates widgetType by name from the assembly that ResourceManager.EXEAssembly
        /// names, so the type must be public, live in that assembly and have a parameterless
        /// constructor. The OnCreate hooks run before ParentView, Window, Context and DataContext
        /// are set. A result that is not a BaseWidget gives null, and a BaseWidget that is not a
        /// CustomWidget fails at the cast.
        /// </summary>
        private BaseWidget CreatwWidgetForRow(BaseView view, int Width, System.Type widgetType,  object DataContext)
        {
            object instance;
            BaseWidget wgt = null;
            string widgetTypeName = widgetType.ToString();

            instance = System.Activator.CreateInstance(ResourceManager.EXEAssembly.ToString(), widgetTypeName).Unwrap();

            if (instance is BaseWidget) {
                wgt = (BaseWidget)instance;
                wgt.OnCreate();
                VMCall(((CustomWidget)wgt).GetChildren(), enumVMCall.create);
                wgt.ParentView = view;
                wgt.ParentIView = (iView)wgt;
                wgt.Window = this;
                wgt.Context = this;
                wgt.DataContext = DataContext;
                int ItemScanID = this.GetScanID();
            }
            return wgt;
        }

        public iZALVONOWindowDialog ShowDialog(string title, string message, enumDialogType dialogType) {
            return ShowDialog(title, message, dialogType, (System.Action)null, null);
        }

        public iZALVONOWindowDialog ShowDialog(string title, string message, enumDialogType dialogType, System.Action confirmAction) {
            return ShowDialog(title, message, dialogType, confirmAction, null);
        }

        /// <summary>
        /// Builds a native message dialog, shows it and keeps it as pCurrentDialog. The shorter
        /// overloads pass null for the actions they lack.
        /// </summary>
        public iZALVONOWindowDialog ShowDialog(string title, string message, enumDialogType dialogType, System.Action confirmAction, System.Action denyAction) {
            ZALVONOWindowDialog ln = new ZALVONOWindowDialog(title, message, dialogType, this);
            ln.ConfirmAction = confirmAction;
            ln.DenyAction = denyAction;
            ln.Show();
            pCurrentDialog = ln;

            return ln;
        }

        public void ShowToast(string message)
        {
            Toast.MakeText(ApplicationContext, message, ToastLength.Long).Show();
        }

        /// <summary>
        /// ACTION_DIAL opens the dialer with the number filled in but does not place the call. The
        /// activity is started from DataContext, which must be a Context or the cast throws.
        /// NewTask lets a context that is not an activity start it.
        /// </summary>
        public void OpenPhone(string number, object DataContext)
        {
            Android.Net.Uri uri = Android.Net.Uri.Parse("tel:" + number);
            Intent intent = new Intent(Intent.ActionDial, uri);
            intent.SetFlags(ActivityFlags.NewTask);
            ((Context)DataContext).StartActivity(intent);
        }

        /// <summary>
        /// Created on first access and then kept for the life of this window.
        /// </summary>
        public iZALVONOWindowDialogPickers Pickers {
            get {
                if (pPickers == null) {
                    pPickers = new ZALVONOWindowDialogPickers(this);
                }
                return pPickers;
            }
        }

        /// <summary>
        /// Turns the EXIF orientation tag into a rotation in degrees: 6 gives 90, 3 gives 180, 8
        /// gives 270, and 1, a missing tag or any other value gives 0. Below Android N it returns 0
        /// without reading anything, and an IOException also gives 0. It reads from the stream's
        /// current position, so callers rewind first.
        /// </summary>
        static private int getImageOrientation(System.IO.Stream inputStream) {
            int rotate = 0;
            if (Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.N) {
                return 0;
            }
            try {
                var exif = new ExifInterface(inputStream);
                var orientation = exif.GetAttributeInt(ExifInterface.TagOrientation, 1);
                switch (orientation) {
                    case 6:
                        rotate = 90;
                        break;
                    case 3:
                        rotate = 180;
                        break;
                    case 8:
                        rotate = 270;
                        break;
                    case 1:
                        rotate = 0;
                        break;
                    default:
                        rotate = 0;
                        break;
                }
            }
            catch (System.IO.IOException) {
            }
            return rotate;
        }

        /// <summary>
        /// Applies the same mapping to an image file path; it is used for camera output that was
        /// written to a file.
        /// </summary>
        static private int getImageOrientation(string filePath) {
            int rotate = 0;
            if (Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.N) {
                return 0;
            }
            try {
                var exif = new ExifInterface(filePath);
                var orientation = exif.GetAttributeInt(ExifInterface.TagOrientation, 1);
                switch (orientation) {
                    case 6:
                        rotate = 90;
                        break;
                    case 3:
                        rotate = 180;
                        break;
                    case 8:
                        rotate = 270;
                        break;
                    case 1:
                        rotate = 0;
                        break;
                    default:
                        rotate = 0;
                        break;
                }
            }
            catch (System.IO.IOException) {
            }
            return rotate;
        }

        /// <summary>
        /// Subscribers to NativeOnActivityResultEvent see every result first. The picker branches
        /// read their settings, callbacks and output paths from static fields of
        /// ZALVONOWindowDialogPickers, which must be set before the matching activity is started.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data) {
            base.OnActivityResult(requestCode, resultCode, data);

            NativeOnActivityResultEventHandlerArgs args = new NativeOnActivityResultEventHandlerArgs();
            if (NativeOnActivityResultEvent != null)
                NativeOnActivityResultEvent(requestCode, resultCode, data, args);
            if (args.Handled == false) {

                // Results without their own callback go to the page currently in the main frame.
                ZALVONOWindowFragment currentFragment = (ZALVONOWindowFragment)SupportFragmentManager.FindFragmentById(pFrameContent.Id);

                // The request codes of ZALVONOWindowDialogPickers are matched only here. Each must
                // equal the code used when the matching picker or camera activity was started, or
                // its result falls through unhandled. Any handler that sets args.Handled earlier
                // skips all of them.
                if (requestCode == ZALVONOWindowDialogPickers.PICK_IMAGE && resultCode == Result.Ok)
                {  // PictureTaken
                    if (data == null) return;
                    Stream stream = ContentResolver.OpenInputStream(data.Data);
                    // A content stream cannot seek, so the picture is read into memory, where it
                    // can be rewound after the EXIF read.
                    MemoryStream picture = new MemoryStream();
                    stream.CopyTo(picture);
                    stream.Dispose();
                    stream = picture;
                    stream.Position = 0;
                    // The angle is read before resizing because ResizeImage re-encodes through a
                    // Bitmap, and a JPEG written by Bitmap.Compress carries no EXIF orientation
                    // tag.
                    int angle = getImageOrientation(stream);
                    if (ZALVONOWindowDialogPickers.ResizeImage) {
                        stream.Position = 0;
                        stream = ResizeImage(stream);
                    }

                    // Rotation comes after resizing, so a resized image is rotated at its smaller
                    // size.
                    if (angle != 0) {
                        stream.Position = 0;
                        stream = RotateImage(stream, angle);
                    }

                    // When a callback path is set, the processed image is also written to that
                    // file. FileMode.CreateNew throws if the file already exists. The path is then
                    // cleared, so it applies to one picture only.
                    if (!string.IsNullOrEmpty(ZALVONOWindowDialogPickers.PickImageFromCameraCallBackFilePath))
                    {
                        stream.Position = 0;
                        byte[] buffer = new byte[stream.Length];
                        int read = stream.Read(buffer, 0, (int)stream.Length);
                        stream.Position = 0;

                        using (FileStream fileStream = new FileStream(ZALVONOWindowDialogPickers.PickImageFromCameraCallBackFilePath, FileMode.CreateNew, System.IO.FileAccess.Write)) {
                            fileStream.Write(buffer, 0, buffer.Length);
                            fileStream.Flush();
                            fileStream.Close();
                        }

                        ZALVONOWindowDialogPickers.PickImageFromCameraCallBackFilePath = null;
                    }

                    // A one-shot callback takes the stream and is then cleared. Without one, the
                    // main page's OnPictureTaken receives the stream.
                    if (ZALVONOWindowDialogPickers.callbackOnPictureTaken != null) {
                        ZALVONOWindowDialogPickers.callbackOnPictureTaken(stream);
                        ZALVONOWindowDialogPickers.callbackOnPictureTaken = null;
                    }
                    else {
                        ((BaseView)currentFragment.BaseView).OnPictureTaken(stream);
                    }

                }
                if (requestCode == ZALVONOWindowDialogPickers.PICK_IMAGE_OR_VIDEO && resultCode == Result.Ok) // Image Picked
                {
                    if (data == null) return;
                    Stream stream = ContentResolver.OpenInputStream(data.Data);
                    Android.Net.Uri uri = data.Data;
                    string mediaType = "";
                    // The media type is guessed from the URI text. A URI containing 'image' is
                    // processed like a taken picture, one containing 'video' is passed on as the
                    // content stream without buffering, and anything else is passed on untouched
                    // as '???'.
                    if (uri.ToString().Contains("image")) {
                        mediaType = "image";
                        // As for a taken picture, the content stream is read into memory so it
                        // can be rewound.
                        MemoryStream picture = new MemoryStream();
                        stream.CopyTo(picture);
                        stream.Dispose();
                        stream = picture;
                        stream.Position = 0;
                        int angle = getImageOrientation(stream);

                        if (ZALVONOWindowDialogPickers.ResizeImage) {
                            stream.Position = 0;
                            stream = ResizeImage(stream);
                        }

                        if (angle != 0) {
                            stream.Position = 0;
                            stream = RotateImage(stream, angle);
                        }
                    }
                    else if (uri.ToString().Contains("video")) {
                        mediaType = "video";
                    }
                    else {
                        mediaType = "???";
                    }

                    ((BaseView)currentFragment.BaseView).OnMediaPicked(stream, mediaType);

                }

                // Only the text of the selected URI is passed to the page; the file is not opened
                // here.
                if (requestCode == ZALVONOWindowDialogPickers.PICK_FILE && resultCode == Result.Ok) {
                    ((BaseView)currentFragment.BaseView).OnFileSelected(data.Data.ToString());
                }

                // Completion is signalled to the Pickers of the page in the main frame, not to
                // this window's own Pickers property.
                if (requestCode == ZALVONOWindowDialogPickers.REQUEST_VIDEO_CAPTURE && resultCode == Result.Ok) {
                    ((ZALVONOWindowDialogPickers)((BaseView)currentFragment.BaseView).Pickers).AndroidVideoRecordCompleted();
                }

                if (requestCode == ZALVONOWindowDialogPickers.REQUEST_IMAGE_CAPTURE && resultCode == Result.Ok)
                {

                    // Camera output is read from the file the picker named. When rotation is
                    // needed, the rotated JPEG overwrites that file (FileMode.Create truncates
                    // it). RotateImage disposes the read stream first, which releases the file
                    // before it is reopened for writing.
                    int angle = getImageOrientation(ZALVONOWindowDialogPickers.pictureOutputFilename);


                    Stream stream= System.IO.File.OpenRead(ZALVONOWindowDialogPickers.pictureOutputFilename);


                    if (angle != 0) {
                        stream.Position = 0;
                        stream = RotateImage(stream, angle);
                        stream.Position = 0;
                        byte[] buffer = new byte[stream.Length];
                        int read = stream.Read(buffer, 0, (int)stream.Length);
                        stream.Position = 0;

                        using (FileStream fileStream = new FileStream(ZALVONOWindowDialogPickers.pictureOutputFilename, FileMode.Create, System.IO.FileAccess.Write)) {
                            fileStream.Write(buffer, 0, buffer.Length);
                            fileStream.Flush();
                            fileStream.Close();
                        }
                    }


                    // With an outputFilename set, the picture is copied there. File.Copy without
                    // overwrite throws if the target exists. Both static paths are cleared only in
                    // this case.
                    if (!string.IsNullOrEmpty(ZALVONOWindowDialogPickers.outputFilename)) {
                        System.IO.File.Copy(ZALVONOWindowDialogPickers.pictureOutputFilename, ZALVONOWindowDialogPickers.outputFilename);
                        ZALVONOWindowDialogPickers.pictureOutputFilename = null;
                        ZALVONOWindowDialogPickers.outputFilename = null;
                    }

                    ((ZALVONOWindowDialogPickers)((BaseView)currentFragment.BaseView).Pickers).AndroidImageFromCameraCallBackCompleted();
                }

                // Writes the bytes staged in ZALVONOWindowDialogPickers.Buffer to the document URI
                // the user chose.
                if (requestCode == ZALVONOWindowDialogPickers.SAVE_AS_DOCUMENT && resultCode == Result.Ok) {
                    Stream stream = ContentResolver.OpenInputStream(data.Data);
                    Stream streamDes = ContentResolver.OpenOutputStream(data.Data);

                    streamDes.Write(ZALVONOWindowDialogPickers.Buffer, 0, ZALVONOWindowDialogPickers.Buffer.Length);
                    streamDes.Close();
                }
            }
        }

        /// <summary>
        /// Keeps the aspect ratio. A wider-than-tall image gets width ResizeImageWidth; otherwise,
        /// squares included, the height becomes ResizeImageHeight. With ResizeImageIsLimit false
        /// every image is scaled, small ones enlarged too; with it true only images over either
        /// limit are. Example: 4000x3000 with ResizeImageWidth 1024 gives scala 25.6 and height
        /// 3000/100*25.6 = 768, so 1024x768. The output is a rewound JPEG at quality 100; an image
        /// left alone comes back as the same stream, rewound.
        /// </summary>
        private System.IO.Stream ResizeImage(System.IO.Stream inputStream) {
            Bitmap bitmap = BitmapFactory.DecodeStream(inputStream);
            if (ZALVONOWindowDialogPickers.ResizeImageIsLimit == false || ((ZALVONOWindowDialogPickers.ResizeImageIsLimit) && (bitmap.Width > ZALVONOWindowDialogPickers.ResizeImageWidth || bitmap.Height > ZALVONOWindowDialogPickers.ResizeImageHeight))) {
                Bitmap res = null;
                if (bitmap.Width > bitmap.Height) {
                    float scala = (float)ZALVONOWindowDialogPickers.ResizeImageWidth / (float)bitmap.Width * 100;
                    res = Bitmap.CreateScaledBitmap(bitmap, ZALVONOWindowDialogPickers.ResizeImageWidth, (int)((bitmap.Height / 100f) * scala), false);
                }
                else {
                    float scala = (float)ZALVONOWindowDialogPickers.ResizeImageHeight / (float)bitmap.Height * 100;
                    res = Bitmap.CreateScaledBitmap(bitmap, (int)((bitmap.Width / 100f) * scala), ZALVONOWindowDialogPickers.ResizeImageHeight, false);
                }


                bitmap.Recycle();
                bitmap = null;
                var stream = new MemoryStream();
                res.Compress(Bitmap.CompressFormat.Jpeg, 100, stream);
                res.Recycle();
                res = null;
                inputStream.Dispose();
                inputStream = stream;
            }
            inputStream.Position = 0;
            return inputStream;
        }

        /// <summary>
        /// Decodes the image, rotates it by angle degrees with filtering and re-encodes it as JPEG
        /// at quality 100; width and height swap for 90 and 270. An angle of 0 returns the input as
        /// it is, without rewinding. Otherwise the input stream is disposed, so callers must use
        /// only the returned stream.
        /// </summary>
        private System.IO.Stream RotateImage(System.IO.Stream inputStream, int angle) {
            Matrix matrix = new Matrix();
            matrix.PostRotate((float)angle);

            if (angle == 0) return inputStream;
            inputStream.Position = 0;
            Bitmap bitmap = BitmapFactory.DecodeStream(inputStream);
            Bitmap argbT = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true);
            bitmap.Recycle();
            bitmap = null;
            var stream = new MemoryStream();
            argbT.Compress(Bitmap.CompressFormat.Jpeg, 100, stream);
            argbT.Recycle();
            inputStream.Dispose();
            inputStream = stream;
            inputStream.Position = 0;
            return inputStream;
        }

        #endregion

        #region iZALVONOApplicationWindow PRIVATE
        public bool IsKeyboardVisible() {
            return pIsKeyboardVisible;
        }
        /// <summary>
        /// Raises OnKeyboardStatusChanged only on a real change, unlike
        /// RaiseOnKeyboardStatusChanged, which raises it on every call.
        /// </summary>
        public void SetKeyboardVisible(bool KeyboardVisible) {
            bool prevState = pIsKeyboardVisible;
            if (prevState == KeyboardVisible) return; //return because nothing changed
            pIsKeyboardVisible = KeyboardVisible;
            if (OnKeyboardStatusChanged != null)
                OnKeyboardStatusChanged(pIsKeyboardVisible);
        }
        private void RaiseOnKeyboardStatusChanged(bool visible) {
            pIsKeyboardVisible = visible;
            if (OnKeyboardStatusChanged != null)
                OnKeyboardStatusChanged(visible);
        }
        /// <summary>
        /// Called instead of a restart because of the Keyboard entry in ConfigurationChanges.
        /// KeyboardHidden No raises visible and Yes raises hidden; any other value changes nothing.
        /// The event fires even when the state has not changed.
        /// </summary>
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) {
            if (newConfig is not null) {
                if (newConfig.KeyboardHidden == Android.Content.Res.KeyboardHidden.No)
                {
                    RaiseOnKeyboardStatusChanged(true);
                }
                else if (newConfig.KeyboardHidden == Android.Content.Res.KeyboardHidden.Yes)
                {
                    RaiseOnKeyboardStatusChanged(false);
                }
            }
            base.OnConfigurationChanged(newConfig);
        }
        private void OpenMenu(string viewTypeName, LaunchParams Params, FrameLayout targetMenu) {
            OpenMenu(viewTypeName, Params, targetMenu, null);
        }
        /// <summary>
        /// Loads the page and then opens the drawer. LoadPage skips the load when the drawer
        /// already holds that type, so reopening keeps the existing page.
        /// </summary>
        private void OpenMenu(string viewTypeName, LaunchParams Params, FrameLayout targetMenu, MenuOptions options) {
            LoadPage(viewTypeName, Params, targetMenu);
            pDrawerLayout.OpenDrawer(targetMenu);
        }

        public void CloseLeftMenu() {
            pDrawerLayout.CloseDrawer(pFrameLeftMenu);
        }
        public void CloseRightMenu() {
            pDrawerLayout.CloseDrawer(pFrameRightMenu);
        }
        public void CloseOpenedMenu() {
            pDrawerLayout.CloseDrawer(pFrameLeftMenu);
            pDrawerLayout.CloseDrawer(pFrameRightMenu);
        }

        public void OpenUrl(string Url) {
            if (Url.Contains("http") || Url.Contains("www.")) {
                try {
                    // Start the Activity
                    var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(Url));
                    StartActivity(intent);
                } catch(Android.Content.ActivityNotFoundException) {
                    Toast.MakeText(ApplicationContext, "You don't have any browser to open the web page", ToastLength.Long).Show();
                }
            }
        }

        /// <summary>
        /// FileProvider.GetUriForFile uses the package name as the authority, so a provider with
        /// that authority must be declared and must cover the file's directory, or the call throws.
        /// The MIME type is always application/pdf, and the viewer gets temporary read permission
        /// on the URI.
        /// </summary>
        public void OpenDocument(string documentPath) {
            var pdfFile = new Java.IO.File(documentPath);
            Android.Net.Uri path = FileProvider.GetUriForFile(this, this.ApplicationInfo.PackageName, new Java.IO.File(documentPath));
            Intent intent = new Intent(Intent.ActionView);
            intent.SetDataAndType(path, "application/pdf");
            intent.AddFlags(ActivityFlags.GrantReadUriPermission);
            this.StartActivity(intent);
        }

        public void OpenPage(System.Type viewType) {
            OpenPage(viewType, null);
        }
        public void OpenPage(System.Type viewType, bool WithHistory) {
            OpenPage(viewType, null, WithHistory, true);
        }
        public void OpenPage(System.Type viewType, bool WithHistory, bool Animated) {
            OpenPage(viewType, null, WithHistory, Animated);
        }
        public void OpenPage(System.Type viewType, LaunchParams Params) {
            OpenPage(viewType, Params, true, true);
        }

        public void OpenPage(System.Type viewType, LaunchParams Params, bool WithHistory) {
            OpenPage(viewType, Params, WithHistory, true);
        }
        /// <summary>
        /// WithHistory is inverted into LoadPage's WithReplace. With history the page is added on
        /// top and a back-stack entry is pushed, which GoBack later pops; without it the current
        /// page is replaced. OpenPage(type) and OpenPage(type, Params) use history. Afterwards the
        /// soft keyboard is hidden for whichever view has focus.
        /// </summary>
        public void OpenPage(System.Type viewType, LaunchParams Params, bool WithHistory, bool Animated) {
            LoadPage(viewType.FullName.ToString(), Params, pFrameContent, !WithHistory, Animated);
            var view = Window.CurrentFocus;
            if (view != null) {
                var imm = (InputMethodManager)GetSystemService(Android.Content.Context.InputMethodService);
                imm.HideSoftInputFromWindow(view.WindowToken, 0);
            }
        }



        private void LoadPage(string viewTypeName, LaunchParams Params, FrameLayout TargetFrame) {
            LoadPage(viewTypeName, Params, TargetFrame, true, true);
        }
        /// <summary>
        /// Removes the frame's fragment if it is a ZALVONOWindowFragment. Commit throws if the
        /// activity's state has already been saved, unlike LoadPage's CommitAllowingStateLoss.
        /// </summary>
        private void UnLoadPage(FrameLayout TargetFrame) {
            FragmentManager manager = SupportFragmentManager;

            ZALVONOWindowFragment xwf = manager.FindFragmentById(TargetFrame.Id) as ZALVONOWindowFragment;
            if (xwf != null) {
                FragmentTransaction transaction = manager.BeginTransaction();
                transaction.Remove(xwf);
                transaction.Commit();
            }
        }
        /// <summary>
        /// The central page switch used by OnCreate, OpenPage and every menu load. For a drawer,
        /// asking for the type it already holds returns at once. A null or empty name builds no
        /// fragment: only an empty transaction is committed, and a drawer's record is set to that
        /// name.
        /// </summary>
        private void LoadPage(string viewTypeName, LaunchParams Params, FrameLayout TargetFrame, bool WithReplace, bool Animated) {
            Android.Util.Log.Debug("EXAWINDOWACTIVITY", "LoadPage : " + viewTypeName);
            if (TargetFrame == pFrameLeftMenu && pCurrentMenuLeft == viewTypeName) {
                Android.Util.Log.Debug("EXAWINDOWACTIVITY", "LoadPage skip load same Left Content");
                return;
            }
            if (TargetFrame == pFrameRightMenu && pCurrentMenuRight == viewTypeName) {
                Android.Util.Log.Debug("EXAWINDOWACTIVITY", "LoadPage skip load same Right Content");
                return;
            }

            if (TargetFrame == pFrameLeftMenu) pCurrentMenuLeft = viewTypeName;
            if (TargetFrame == pFrameRightMenu) pCurrentMenuRight = viewTypeName;


            ZALVONOWindowFragment fragment = null;
            if (!string.IsNullOrEmpty(viewTypeName)) {
                // The fragment gets its page type and parameters from these arguments, in the same
                // '___viewType' and '___viewParams' form that LoadParams reads from intents.
                // RetainInstance keeps the fragment instance across configuration changes.
                fragment = new ZALVONOWindowFragment(TargetFrame == pFrameContent, false);

                Bundle args = new Bundle();
                args.PutString("___viewType", viewTypeName);

                Android.Util.Log.Debug("EXAWINDOWACTIVITY", "EXAWINDOWFRAGMENT CREATED :" + viewTypeName);

                string Params_String = "";
                if (Params != null) {
                    foreach (KeyValuePair<string, object> kp in Params) {
                        if (Params_String != "") Params_String += "|";
                        Params_String += kp.Key;
                        // Values must be int or string; any other type fails at the cast, and
                        // DateTime is not converted here the way OpenPageInNewWindow converts it.
                        if (kp.Value is int)
                            args.PutInt(kp.Key, (int)kp.Value);
                        else
                            args.PutString(kp.Key, (string)kp.Value);
                    }
                }
                if (Params_String != "")
                    args.PutString("___viewParams", Params_String);

                fragment.Arguments = args;
                fragment.RetainInstance = true;
            }

            FragmentManager fragmentManager = SupportFragmentManager;
            FragmentTransaction fragmentTransaction = fragmentManager.BeginTransaction();

            if (fragment != null) {
                // Replace drops whatever the frame held. Add keeps the old page underneath. In the
                // main frame the add is recorded on the back stack so GoBack and the back key can
                // undo it; in a drawer it is not recorded.
                if (WithReplace) {
                    fragmentTransaction.Replace(TargetFrame.Id, fragment);
                }
                else {
                    fragmentTransaction.Add(TargetFrame.Id, fragment);
                    if (TargetFrame == pFrameContent)
                        fragmentTransaction.AddToBackStack(null);
                }
            }

            // CommitAllowingStateLoss lets a page load run even after state is saved, at the cost
            // that the change can be lost if the activity is later restored.
            fragmentTransaction.CommitAllowingStateLoss();
            Android.Util.Log.Debug("EXAWINDOWACTIVITY", "EXAWINDOWFRAGMENT Committed");
        }
        #endregion

        #region ZALVONOWindowActivity PUBLIC
        public void OpenPageInNewWindow(System.Type viewType) {
            OpenPageInNewWindow(viewType, null, WindowOptions.DEFAULT);
        }
        public void OpenPageInNewWindow(System.Type viewType, LaunchParams Params) {
            OpenPageInNewWindow(viewType, Params, WindowOptions.DEFAULT);
        }
        public void OpenPageInNewWindow(System.Type viewType, WindowOptions options) {
            OpenPageInNewWindow(viewType, null, options);
        }
        /// <summary>
        /// Starts another ZALVONOWindowActivity with the page and window options as extras, which
        /// its LoadParams reads. A null options falls back to WindowOptions.DEFAULT. Parameters are
        /// encoded the same way LoadPage encodes them.
        /// </summary>
        public void OpenPageInNewWindow(System.Type viewType, LaunchParams Params, WindowOptions options) {
            if (options == null) options = WindowOptions.DEFAULT;
            Intent intent = new Intent(this, typeof(ZALVONOWindowActivity));
            intent.SetFlags(ActivityFlags.NewTask);
            intent.PutExtra("___viewType", viewType.FullName.ToString());
            intent.PutExtra("___wndSupportSideMenu", options.SupportSideMenu);
            intent.PutExtra("___orientation", (int)options.RequestedOrientation);
            intent.PutExtra("___statusBarStyle", (int)options.StatusBarStyle);
            // The color is always sent, with Color.Black as the ToAndroidColor fallback. The new
            // window therefore never sees the int.MinValue marker, and it sets both its status bar
            // and navigation bar to this color.
            intent.PutExtra("___statusBarBackColor", (int)UISupport.ToAndroidColor(options.StatusBarBackColor, Color.Black));

            string Params_String = "";
            if (Params != null) {
                foreach (KeyValuePair<string, object> kp in Params) {
                    if (Params_String != "") Params_String += "|";
                    Params_String += kp.Key;
                    // Ints go in as ints and DateTimes as their ToString text. Anything else must
                    // be a string or the cast throws.
                    if (kp.Value is int)
                        intent.PutExtra(kp.Key, (int)kp.Value);
                    else if(kp.Value is DateTime) {
                        // ToString uses the current culture. The page receives that text, not a
                        // DateTime, because LoadParams reads every non-int value as a string.
                        intent.PutExtra(kp.Key, kp.Value.ToString());
                    } else {
                        intent.PutExtra(kp.Key, (string)kp.Value);
                    }
                }
            }
            if (Params_String != "") {
                intent.PutExtra("___viewParams", Params_String);
            }
            GlobalTimer.Reset("ZALVONOWindowActivity:OpenPageInNewWindow");

            ActivityOptions transitionAnimation = null;

            if (transitionAnimation != null)
                StartActivity(intent, transitionAnimation.ToBundle());
            else
                StartActivity(intent);
        }

        public void OpenWindow(System.Type windowType) {
            OpenWindow(windowType, null);
        }

        /// <summary>
        /// Starts any activity type with only the parameters as extras; no '___viewType',
        /// orientation, side-menu or color extras are sent. Any value that is not an int goes
        /// through the string cast, DateTime included.
        /// </summary>
        public void OpenWindow(System.Type windowType, LaunchParams Params) {
            Intent intent = new Intent(this, windowType);
            string Params_String = "";
            if (Params != null) {
                foreach (KeyValuePair<string, object> kp in Params) {
                    if (Params_String != "") Params_String += "|";
                    Params_String += kp.Key;
                    if (kp.Value is int)
                        intent.PutExtra(kp.Key, (int)kp.Value);
                    else
                        intent.PutExtra(kp.Key, (string)kp.Value);
                }
            }
            if (Params_String != "") {
                intent.PutExtra("___viewParams", Params_String);
            }
            // Resets the same GlobalTimer key that OpenPageInNewWindow uses.
            GlobalTimer.Reset("ZALVONOWindowActivity:OpenPageInNewWindow");
            StartActivity(intent);
        }

        public void CloseWindow() {
            CloseWindow(true);
        }

        /// <summary>
        /// Finishes the activity; the Animated flag does not change what happens.
        /// </summary>
        public void CloseWindow(bool Animated)
        {
            Finish();
        }
        /// <summary>
        /// Closes any custom dialog first, then pops one main-frame page if the back stack has an
        /// entry; with an empty stack the window finishes. The pop is immediate, so the previous
        /// page is back in place when this method returns.
        /// </summary>
        public void GoBack() {
            if (customDialog != null) {
                customDialog.Dismiss();
                customDialog = null;
            }

            FragmentManager fragmentManager = SupportFragmentManager;
            if (fragmentManager.BackStackEntryCount != 0) {
                fragmentManager.PopBackStackImmediate();
            }
            else {
                CloseWindow();
            }
        }

        /// <summary>
        /// base.OnBackPressed is never called, so this method is the whole back handling. A visible
        /// dialog overlay consumes the press and is dismissed only when it allows that. Otherwise
        /// the main page's OnBackHardwarePressed may set Handled, and if it does not, GoBack runs.
        /// Exceptions are swallowed, so a failing handler leaves the press without effect.
        /// </summary>
        public override void OnBackPressed() {
            try {
                if (pCustomDialogView != null && pCustomDialogView.Visibility == Android.Views.ViewStates.Visible) {
                    if (customDialog.CanDismiss) {
                        customDialog.Dismiss();
                    }
                    return;
                }

                OnBackHardwarePressedArgs args = new OnBackHardwarePressedArgs();
                FragmentManager fragmentManager = SupportFragmentManager;
                if (fragmentManager != null) {
                    ZALVONOWindowFragment currentFragment = (ZALVONOWindowFragment)fragmentManager.FindFragmentById(pFrameContent.Id);
                    if (currentFragment != null)
                        ((BaseView)currentFragment.BaseView).OnBackHardwarePressed(args);
                }

                if (!args.Handled) {
                    GoBack();
                }
            }
            catch {
            }
        }
        internal ZALVONOWindowFragment GetCurrentZALVONOWindowFragment() {
            return (ZALVONOWindowFragment)SupportFragmentManager.FindFragmentById(pFrameContent.Id);
        }
        #region Exchange Message
        /// <summary>
        /// Messaging is handed entirely to the application object; this window keeps no receiver
        /// list of its own.
        /// </summary>
        public void Send(object sender, string ID, object msg) {
            pZALVONOApplication.Send(sender, ID, msg);
        }
        public void Send(object sender, Type TargetType, object msg) {
            pZALVONOApplication.Send(sender, TargetType, msg);
        }
        public void Send(object sender, object msg) {
            pZALVONOApplication.Send(sender, msg);
        }
        public void RegisterForExchangeMessages(iView receiver) {
            pZALVONOApplication.RegisterForExchangeMessages(receiver);
        }
        public void RegisterForExchangeMessages(string ID, iView receiver) {
            pZALVONOApplication.RegisterForExchangeMessages(ID, receiver);
        }
        public void UnRegisterForExchangeMessages(iView receiver) {
            pZALVONOApplication.UnRegisterForExchangeMessages(receiver);
        }
        public void ResetExchangeMessages() {
            pZALVONOApplication.ResetExchangeMessages();
        }
        public bool ExistListener(string ID) {
            return pZALVONOApplication.ExistListener(ID);
        }
        #endregion
        #endregion
        #region ZALVONOApplication Wrapper

        public event EventHandler ThemaChanged;
        public event EventHandler DictionaryChanged;

        /// <summary>
        /// The theme and dictionary are changed on the application object. This window learns of
        /// the change through the handlers subscribed in OnCreate, which re-raise ThemaChanged and
        /// DictionaryChanged.
        /// </summary>
        public void SetThema(Thema thema) {
            pZALVONOApplication.SetThema(thema);
        }
        public void SetDictionary(TextDictionary dictionary) {
            pZALVONOApplication.SetDictionary(dictionary);
        }

        public void SetDictionaryCultureID(string cultureID) {
            pZALVONOApplication.SetDictionaryCultureID(cultureID);
        }

        public void SetDictionaryToDeviceCultureID(string cultureID) {
            pZALVONOApplication.SetDictionaryToDeviceCultureID(cultureID);
        }
        public TextDictionary CurrentDictionary {
            get { return pZALVONOApplication.CurrentDictionary; }
        }
        public string CurrentDictionaryCultureID {
            get { return pZALVONOApplication.CurrentDictionaryCultureID; }
        }

        public string GetCurrentCountryCode() {
            return pZALVONOApplication.GetCurrentCountryCode();
        }



        public ZALVONOTaskManager TaskManager
        {
            get { return pZALVONOApplication.TaskManager; }
        }

        /// <summary>
        /// A null entryName returns null without asking the application. The overloads that take
        /// textParts pass nulls through unchecked.
        /// </summary>
        public string GetTSource(string entryName) {
            if (entryName == null) return null;
            return pZALVONOApplication.GetTSource(entryName);
        }

        public string GetTText(string viewName, string entryName) {
            if (entryName == null) return null;
            return pZALVONOApplication.GetTText(viewName, entryName);
        }

        public string GetTText(string viewName, string entryName, params string[] p) {
            if (entryName == null) return null; 
            // Forwards with null textParts so that only the positional parameters apply.
            return pZALVONOApplication.GetTText(viewName, entryName, null, p);
        }

        public string GetTText(string viewName, string entryName, System.Collections.Generic.Dictionary<string, string> textParts) {
            return pZALVONOApplication.GetTText(viewName, entryName, textParts, null);
        }

        public string GetTText(string viewName, string entryName, System.Collections.Generic.Dictionary<string, string> textParts, params string[] p) {
            return pZALVONOApplication.GetTText(viewName, entryName, textParts, p);
        }

        public Style GetMergedStyle(iWidget w)
        {
            return pZALVONOApplication.GetMergedStyle(w);
        }

        /// <summary>
        /// The confirm label goes both to the constructor and to ConfirmLabel. No deny label or
        /// deny action is set, so the dialog offers only the confirm choice.
        /// </summary>
        public iZALVONOWindowDialog ShowDialog(string title, string message, enumDialogType dialogType, string confirmLabel, System.Action confirmAction) {
            ZALVONOWindowDialog ln = new ZALVONOWindowDialog(title, message, dialogType, this, confirmLabel, null);

            ln.ConfirmLabel = confirmLabel;
            ln.ConfirmAction = confirmAction;
            ln.DenyLabel = null;
            ln.DenyAction = null;
            ln.Show();
            pCurrentDialog = ln;

            return ln;
        }

        public iZALVONOWindowDialog ShowDialog(string title, string message, enumDialogType dialogType, string confirmLabel, System.Action confirmAction, string denyLabel, System.Action denyAction) {
            ZALVONOWindowDialog ln = new ZALVONOWindowDialog(title, message, dialogType, this, confirmLabel, denyLabel);

            ln.ConfirmLabel = confirmLabel;
            ln.ConfirmAction = confirmAction;
            ln.DenyLabel = denyLabel;
            ln.DenyAction = denyAction;
            ln.Show();
            pCurrentDialog = ln;

            return ln;
        }

        public void ShowToast(string message, BaseWidgetContainer RootView) {
            ShowToast(message);

        }
        public void ShowCustomToast(Type widgetType, object DataContext) {
            ZALVONOApplication.ShowCustomToast(widgetType, DataContext);
        }


        public void CloseSoftKeyboard() {
            CloseKeyboard();
        }


        public void StartBeacon() { }

        public void SetClipboardText(string text)
        {
            pZALVONOApplication.SetClipboardText(text);
        }

        public void ShareAction(iView view, string title, string text)
        {
            pZALVONOApplication.ShareAction(view, title, text);
        }
        #endregion

        /// <summary>
        /// Created on first access. Until then, OnRequestPermissionsResult drops any results it
        /// receives.
        /// </summary>
        public iZALVONOPermissionsManager PermissionsManager
        {
            get
            {
                if (pPermissionsManager == null)
                {
                    pPermissionsManager = new ZALVONOPermissionsManager(this);
                }
                return pPermissionsManager;
            }
        }
        /// <summary>
        /// Only requestCode and grantResults are forwarded, and the base method is not called.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) {
            if (pPermissionsManager != null) {
                pPermissionsManager.RaiseOnPermissionsResult(requestCode, grantResults);
            }
        }

        #region iZALVONOApplicationServices
        public void SetProjectResourcesIndex(ZALVONOProjectResourcesIndexBase indexBase)
        {
            pZALVONOApplication.SetProjectResourcesIndex(indexBase);
        }

        public ZALVONOProjectResourcesIndexBase CurrentProjectResourcesIndex
        {
            get { return pZALVONOApplication.CurrentProjectResourcesIndex; }
        }
        #endregion

        #region Event Listener Implementation

        /// <summary>
        /// Location callbacks go to the application's location service. Services.LocationService
        /// must be a ZALVONOLocationService, or each cast here throws.
        /// </summary>
        public void OnLocationChanged(Android.Locations.Location location)
        {
            ((com.zalvono.ui.android.controls.Services.ZALVONOLocationService)this.Services.LocationService).RaiseOnLocationChanged(location);
        }

        public void OnProviderDisabled(string provider)
        {
            ((com.zalvono.ui.android.controls.Services.ZALVONOLocationService)this.Services.LocationService).RaiseOnProviderDisabled(provider);
        }

        public void OnProviderEnabled(string provider)
        {
            ((com.zalvono.ui.android.controls.Services.ZALVONOLocationService)this.Services.LocationService).RaiseOnProviderEnabled(provider);
        }

        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {
            // Availability changes are only logged, not forwarded.
            System.Console.WriteLine(provider + " availability has changed to " + status.ToString());
        }

        /// <summary>
        /// Only the fact that something changed is forwarded; the GPS event itself is passed on as
        /// null.
        /// </summary>
        public void OnGpsStatusChanged(GpsEvent gpsEvent)
        {
            ((com.zalvono.ui.android.controls.Services.ZALVONOLocationService)this.Services.LocationService).RaiseOnGPSStatusChanged(null);
        }

        // for sensor accelerometer
        public void OnAccuracyChanged(Sensor sensor, SensorStatus accuracy)
        {
        }

        public int GetAppIcon()
        {
            return this.ZALVONOApplication.GetAppIcon();
        }

        /// <summary>
        /// Sensor readings go to the location service too, with the same cast as the location
        /// callbacks.
        /// </summary>
        public void OnSensorChanged(SensorEvent e)
        {
            ((com.zalvono.ui.android.controls.Services.ZALVONOLocationService)this.Services.LocationService).OnSensorChanged(e);
        }

        #endregion

        #region VirtualKeyboard

        /// <summary>
        /// Raises the drawer area's bottom edge by pKeyboardSize pixels and shows the container,
        /// which is pKeyboardSize high and aligned to the bottom, so page and panel do not overlap.
        /// HideSecondaryKeyboard undoes both steps.
        /// </summary>
        internal void ShowSecondaryKeyboard(ZALVONOWindowActivityKeyboardBasePicker picker)
        {
            ((Android.Widget.RelativeLayout.LayoutParams)this.pDrawerLayout.LayoutParameters).BottomMargin = this.pKeyboardSize;
            this.pSecondaryKeyboardContainer.Visibility = ViewStates.Visible;
        }

        internal void HideSecondaryKeyboard()
        {
            ((Android.Widget.RelativeLayout.LayoutParams)this.pDrawerLayout.LayoutParameters).BottomMargin = 0;
            this.pSecondaryKeyboardContainer.Visibility = ViewStates.Gone;
        }

        #endregion

        #region Badge Number
        public void SetBadgeNumber(int counter) {
            pZALVONOApplication.SetBadgeNumber(counter);
        }
        #endregion
    }
}
