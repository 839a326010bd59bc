/*
 * Declares the application-wide contract that a view reaches through iView.Context. It covers the
 * database engine, resources, settings, services and device info, message routing between
 * registered views, and theme, dictionary and localized text. It also covers analytics, background
 * services, notifications, power and clipboard controls, and the application state. A view
 * registers with RegisterForExchangeMessages, optionally under a string ID. Send takes the sender
 * plus an ID, a target Type or neither, and ExistListener queries by ID.
 * iZALVONOApplicationServices groups the location, remote-notification and shared-application
 * services with notification registration and dispatch.
 */
using System;

using Android.Content;
using Android.OS;
using System.Drawing;

using Environment = System.Environment;
using Point = System.Drawing.Point;
using Java.Util;
using System.Collections.Generic;
using Firebase.Analytics;
using com.torverio.mobile;
using Android.Content.Res;

namespace com.zalvono.ui
{
    /// <summary>
    /// asNotStarted is the zero value, so a defaulted state reads as not started;
    /// CurrentApplicationState exposes this enum.
    /// </summary>
    public enum enumApplicationState
    {
        asNotStarted,
        asBackground,
        asForeground
    }


    public interface iZALVONOApplication
    {
        event EventHandler ThemaChanged;
        event EventHandler DictionaryChanged;

        iZALVONODatabaseEngine DBE { get; }

        iZALVONOResourceManager ResourceManager { get; }
        iZALVONOSettingsManager SettingsManager { get; }
        iZALVONOApplicationServices Services { get; }
        iDeviceInfo DeviceInfo { get; } 

        int GetScanID();

        ApplicationVersion ApplicationVersion { get; }

        /// <summary>
        /// Unlike iView.Send, each overload here takes the sender explicitly as the first argument.
        /// </summary>
        void Send(object sender, string ID, object msg);
        void Send(object sender, Type TargetType, object msg);
        void Send(object sender, object msg);

        void RegisterForExchangeMessages(iView receiver);
        void RegisterForExchangeMessages(string ID, iView receiver);

        void UnRegisterForExchangeMessages(iView receiver);

        void ResetExchangeMessages();

        bool ExistListener(string ID);

        ApplicationStyle ApplicationStyle { get; }

        void DoAudioTick();
        void SetThema(Thema thema);
        void SetDictionary(TextDictionary dictionary);
        void SetDictionaryCultureID(string cultureID);

        void SetDictionaryToDeviceCultureID(string alternativeCultureID);
        TextDictionary CurrentDictionary { get; }
        void SetProjectResourcesIndex(ZALVONOProjectResourcesIndexBase indexBase);
        ZALVONOProjectResourcesIndexBase CurrentProjectResourcesIndex { get; }

        string CurrentDictionaryCultureID { get; }
        string GetCurrentCountryCode();

        string GetPackageName();

        /// <summary>
        /// Entries are addressed by view name and entry name. The longer overloads add a textParts
        /// dictionary, then positional string arguments, in that order.
        /// </summary>
        string GetTText(string viewName, string entryName);

        string GetTText(string viewName, string entryName, Dictionary<string, string> textParts);

        string GetTText(string viewName, string entryName, Dictionary<string, string> textParts, params string[] p);

        void DoTextToSpeech(string Text, bool Immediate);

        string GetTSource(string entryName);

        Style GetMergedStyle(iWidget w);
        void SetBadgeNumber(int counter);
        string GetDeviceUUID();
        string GetDeviceGUID();
        string GetDeviceCultureID();
        ZALVONOApplicationEventManager ApplicationEventManager { get; set; }

        /// <summary>
        /// All five background-service members identify the service by its Type.
        /// BindToBackgroundService returns a BackgroundServiceConnection, while
        /// UnbindToBackgroundService takes only the Type again.
        /// </summary>
        void StartBackgroundService(Type serviceClass);
        void StopBackgroundService(Type serviceClass);
        bool CheckBackgroundService(Type serviceClass);
        BackgroundServiceConnection BindToBackgroundService(Type serviceClass);
        void UnbindToBackgroundService(Type serviceClass);

        bool FirebaseAnalyticsStarted { get; set; }

        void SetFirebaseUserID(string UserID);
        void SetFirebaseUserProperty(string UserPropertyName, string Value);

        void LogFirebaseEvent(string EventName);
        /// <summary>
        /// ParametersNamesValues is a flat string array rather than a dictionary.
        /// </summary>
        void LogFirebaseEvent(string EventName, string[] ParametersNamesValues);
        void ShareAction(iView view, string title, string text);
        /// <summary>
        /// These three members carry an explicit public modifier. It is allowed on interface
        /// members and changes nothing, because interface members are public by default.
        /// </summary>
        public DateTime StartUpTime { get; }
        public bool AreNotificationsEnabled();
        public void RequireNotificationsPermission();


        bool IsNetworkAvailable();

        void Launch(ExternalAppLauncher eal);
        void ScreenCanAutoTurnOff(bool CanTurnOff);
        void CPUCanAutoTurnOff(bool CanTurnOff);
        bool IsIgnoringBatteryOptimizations(bool Request);
        void SetClipboardText(string text);
        enumApplicationState CurrentApplicationState { get; }
        ZALVONOTaskManager TaskManager { get;}

        void PlaySound(string sound);
    }

    public interface iZALVONOApplicationServices
    {
        com.zalvono.ui.Services.iZALVONOLocationService LocationService { get; }

        com.zalvono.ui.Services.iZALVONORemoteNotificationsService RemoteNotificationsService { get; }

        iZALVONOSharedApplications SharedApplications { get; }

        void RegisterForNotificationService(INotificationManager NotificationManager);
        void UnRegisterForNotificationService();

        /// <summary>
        /// Takes two strings, Data and StandardData, while DispatchNotificationSelected takes
        /// StandardData alone.
        /// </summary>
        void DispatchNotificationData(string Data,string StandardData);

        void DispatchNotificationSelected(string StandardData);
        void NotifyRegisteredForRemoteNotifications(string token);
        void CreateNotificationChannel(BaseNotificationChannel Channel);
    }

    
}
