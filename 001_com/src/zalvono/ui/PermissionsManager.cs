/*
 * Wraps Android runtime permissions. The AskFor methods collect permission names and stop below
 * API 23, where permissions are granted at install. They then drop the names already granted and
 * send the rest in one request tagged with the caller's request code. The answer arrives later
 * through the activity's permission-result callback, not from these methods. The check methods
 * test their fixed names in turn and return false at the first denial. Every window argument is
 * cast to Activity, so a window that is not an Activity throws InvalidCastException.
 */
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using com.zalvono.ui;

namespace com.zalvono.ui
{
    public static class PermissionManagerHelper
    {
        /// <summary>
        /// Public static strings, not constants, so they can be reassigned at run time; nothing in
        /// this class reads them.
        /// </summary>
        public static string DeniedVideoGoSettingsEntry = "denied_video_go_settings";
        public static string DeniedAudioGoSettingsEntry = "denied_audio_go_settings";
    }

    public static class PermissionsManager
    {
        /// <summary>
        /// Exposes the same list instance used for filtering, so a caller that edits it changes
        /// what AskForAllPermissionsInManifest asks for when OnlyDangerousPermission is true.
        /// </summary>
        public static System.Collections.Generic.List<string> DangerousPermissionList
        {
            get
            {
                return pDangerousPermissionList;
            }
            private set
            {
                pDangerousPermissionList = value;
            }
        }

        /// <summary>
        /// Removes granted names from the caller's own list, so afterwards the list holds only what
        /// was requested. Below API 23 the list is left untouched and nothing is requested.
        /// </summary>
        public static void AskForPermissions(iZALVONOApplicationWindow Window, System.Collections.Generic.List<string> PermissionsToCheck, int RequestCode)
        {
            if (AndroidVersion23orHigher() == false)
                return;

            for (int i = 0; i < PermissionsToCheck.Count; i++)
            {
                if (IsPermissionGranted((Activity)Window, PermissionsToCheck[i]))
                {// Hey, we have  permission!
                    PermissionsToCheck.RemoveAt(i);
                    // Steps back so the element shifted into slot i is checked too: with [A, B]
                    // and A granted, B moves to index 0 and is checked next.
                    i--;
                }
            }
            // No request is sent when everything is already granted, so this call then produces no
            // result callback.
            if (PermissionsToCheck.Count > 0)
                ActivityCompat.RequestPermissions((Activity)Window, PermissionsToCheck.ToArray(), RequestCode);
        }

        public static void AskForAllPermissionsInManifest(iZALVONOApplicationWindow Window, int RequestCode, bool OnlyDangerousPermission)
        {
            // Reads the permissions the package requests; with OnlyDangerousPermission, only those
            // also in pDangerousPermissionList are kept.
            System.Collections.Generic.List<string> PermissionsToCheck = (OnlyDangerousPermission ? GetAllDangerousPermissionsInManifest((Activity)Window) : GetAllPermissionsInManifest((Activity)Window));
            if (PermissionsToCheck.Count == 0)
                return;
            AskForPermissions(Window, PermissionsToCheck, RequestCode);
        }

        public static bool IsPermissionGranted(Context Context, string PermissionToCheck)
        {
            // Any state other than Granted counts as not granted.
            if (ContextCompat.CheckSelfPermission(Context, PermissionToCheck.ToString()) != Android.Content.PM.Permission.Granted)
            {
                return false;
            }
            return true;
        }

        private static bool AndroidVersion23orHigher()
        {
            // BuildVersionCodes.M is API 23, the first level with runtime permission requests.
            int currentAPIVersion = (int)Build.VERSION.SdkInt;

            if (currentAPIVersion >= (int)BuildVersionCodes.M)
            {
                return true;
            }
            return false;
        }

        private static System.Collections.Generic.List<string> GetAllPermissionsInManifest(Context context)
        {
            return new System.Collections.Generic.List<string>(context.PackageManager.GetPackageInfo(context.PackageName, Android.Content.PM.PackageInfoFlags.Permissions).RequestedPermissions);
        }

        private static System.Collections.Generic.List<string> GetAllDangerousPermissionsInManifest(Context context)
        {
            System.Collections.Generic.List<string> tdToReturn = GetAllPermissionsInManifest(context);

            for (int i = 0; i < tdToReturn.Count; i++)
            {
                // Matching is an exact string comparison against the static list.
                if (!pDangerousPermissionList.Contains(tdToReturn[i]))
                {
                    tdToReturn.Remove(tdToReturn[i]);
                    i--;
                }
            }

            return tdToReturn;
        }
        /// <summary>
        /// Asks for storage read and write plus camera, and microphone when WithAudio is set, in
        /// one request.
        /// </summary>
        public static void AskForCamera(iZALVONOApplicationWindow Window, int RequestCode, bool WithAudio)
        {
            System.Collections.Generic.List<string> PermissionsToCheck = new System.Collections.Generic.List<string>();
            PermissionsToCheck.Add(Android.Manifest.Permission.ReadExternalStorage);
            PermissionsToCheck.Add(Android.Manifest.Permission.WriteExternalStorage);
            PermissionsToCheck.Add(Android.Manifest.Permission.Camera);
            if (WithAudio)
                PermissionsToCheck.Add(Android.Manifest.Permission.RecordAudio);
            if (AndroidVersion23orHigher() == false)
                return;
            for (int i = 0; i < PermissionsToCheck.Count; i++)
            {
                if (IsPermissionGranted((Activity)Window, PermissionsToCheck[i]))
                {// Hey, we have permission!
                    PermissionsToCheck.RemoveAt(i);
                    i--;
                }
            }
            if (PermissionsToCheck.Count > 0)
            {
                ActivityCompat.RequestPermissions((Activity)Window, PermissionsToCheck.ToArray(), RequestCode);
            }
        }

        public static bool IsPermitionGrantedForContacts(iZALVONOApplicationWindow Window)
        {
            return IsPermissionGranted((Activity)Window, Android.Manifest.Permission.ReadContacts);
        }

        public static bool IsPermitionGrantedForCamera(iZALVONOApplicationWindow Window, bool withAudio)
        {
            // Checks camera, then audio when asked, then read and write storage; the first denial
            // ends the chain with false.
            bool ret = IsPermissionGranted((Activity)Window, Android.Manifest.Permission.Camera);

            if (withAudio && ret)
            {
                ret = IsPermissionGranted((Activity)Window, Android.Manifest.Permission.RecordAudio);
            }
            if (ret)
            {
                ret = IsPermissionGranted((Activity)Window, Android.Manifest.Permission.ReadExternalStorage);
            }
            if (ret)
            {
                ret = IsPermissionGranted((Activity)Window, Android.Manifest.Permission.WriteExternalStorage);
            }
            return ret;
        }

        /// <summary>
        /// Same pattern as AskForPermissions, with the single contacts permission.
        /// </summary>
        public static void AskForContacts(iZALVONOApplicationWindow Window, int RequestCode)
        {
            System.Collections.Generic.List<string> PermissionsToCheck = new System.Collections.Generic.List<string>();
            PermissionsToCheck.Add(Android.Manifest.Permission.ReadContacts);
            if (AndroidVersion23orHigher() == false)
                return;
            for (int i = 0; i < PermissionsToCheck.Count; i++)
            {
                if (IsPermissionGranted((Activity)Window, PermissionsToCheck[i]))
                {// Hey, we have permission!
                    PermissionsToCheck.RemoveAt(i);
                    i--;
                }
            }
            if (PermissionsToCheck.Count > 0)
            {
                ActivityCompat.RequestPermissions((Activity)Window, PermissionsToCheck.ToArray(), RequestCode);
            }
        }

        /// <summary>
        /// Fine and coarse location go in one request; whichever is still missing is asked.
        /// </summary>
        public static void AskForLocation(iZALVONOApplicationWindow Window, int RequestCode)
        {
            System.Collections.Generic.List<string> PermissionsToCheck = new System.Collections.Generic.List<string>();
            PermissionsToCheck.Add(Android.Manifest.Permission.AccessFineLocation);
            PermissionsToCheck.Add(Android.Manifest.Permission.AccessCoarseLocation);
            if (AndroidVersion23orHigher() == false)
                return;
            for (int i = 0; i < PermissionsToCheck.Count; i++)
            {
                if (IsPermissionGranted((Activity)Window, PermissionsToCheck[i]))
                {// Hey, we have  permission!
                    PermissionsToCheck.RemoveAt(i);
                    i--;
                }
            }
            if (PermissionsToCheck.Count > 0)
            {
                ActivityCompat.RequestPermissions((Activity)Window, PermissionsToCheck.ToArray(), RequestCode);
            }
        }

        public static void AskForAlwaysLocation(iZALVONOApplicationWindow Window, int RequestCode)
        {
            System.Collections.Generic.List<string> PermissionsToCheck = new System.Collections.Generic.List<string>();
            PermissionsToCheck.Add(Android.Manifest.Permission.AccessFineLocation);
            PermissionsToCheck.Add(Android.Manifest.Permission.AccessCoarseLocation);
            PermissionsToCheck.Add(Android.Manifest.Permission.AccessBackgroundLocation);
            if (AndroidVersion23orHigher() == false)
                return;

            // Unlike the other AskFor methods, this one collects the missing names into a new list
            // instead of removing granted ones in place.
            var toShow = new System.Collections.Generic.List<string>();
            for (int i = 0; i < PermissionsToCheck.Count; i++)
            {
                if (!IsPermissionGranted((Activity)Window, PermissionsToCheck[i]))
                {
                    toShow.Add(PermissionsToCheck[i]);

                }
            }
            // 30 is the API level of Android 11; there background location must be asked after
            // foreground location is granted, not in the same request.
            if ((int)Build.VERSION.SdkInt >= 30 && toShow.Count > 1)
                toShow.Remove(Android.Manifest.Permission.AccessBackgroundLocation);
            // Example on API 30 with fine and coarse granted and background missing: toShow is
            // [background], sent alone. With all three missing, toShow is [fine, coarse], and
            // background needs a later call. On API 29 all three missing go in one request.
            if (toShow.Count > 0)
                ActivityCompat.RequestPermissions((Activity)Window, toShow.ToArray(), RequestCode);
        }

        /// <summary>
        /// Same pattern as AskForPermissions, with the single boot-completed permission.
        /// </summary>
        public static void AskForBoot(iZALVONOApplicationWindow Window, int RequestCode)
        {
            System.Collections.Generic.List<string> PermissionsToCheck = new System.Collections.Generic.List<string>();

            PermissionsToCheck.Add(Android.Manifest.Permission.ReceiveBootCompleted);

            if (AndroidVersion23orHigher() == false)
                return;

            for (int i = 0; i < PermissionsToCheck.Count; i++)
            {
                if (IsPermissionGranted((Activity)Window, PermissionsToCheck[i]))
                {// Hey, we have  permission!
                    PermissionsToCheck.RemoveAt(i);
                    i--;
                }
            }
            if (PermissionsToCheck.Count > 0)
                ActivityCompat.RequestPermissions((Activity)Window, PermissionsToCheck.ToArray(), RequestCode);
        }
        public static bool IsPermitionGrantedForBoot(iZALVONOApplicationWindow Window)
        {
            return IsPermissionGranted((Activity)Window, Android.Manifest.Permission.ReceiveBootCompleted);
        }

        public static bool IsPermitionGrantedForLocation(iZALVONOApplicationWindow Window)
        {
            // Checks fine location only, so coarse location granted alone still gives false.
            return IsPermissionGranted((Activity)Window, Android.Manifest.Permission.AccessFineLocation);
        }

        public static bool IsPermitionGrantedForAlwaysLocation(iZALVONOApplicationWindow Window)
        {
            // From API 29 background location is a separate permission, so only it is checked;
            // below that, fine location is taken as enough.
            if ((int)Build.VERSION.SdkInt >= 29)
            {
                return IsPermissionGranted((Activity)Window, Android.Manifest.Permission.AccessBackgroundLocation);
            }
            return IsPermitionGrantedForLocation(Window);
        }

        /// <summary>
        /// Same pattern as AskForPermissions, with storage read and write.
        /// </summary>
        public static void AskForExternalStorage(iZALVONOApplicationWindow Window, int RequestCode)
        {
            System.Collections.Generic.List<string> PermissionsToCheck = new System.Collections.Generic.List<string>();
            PermissionsToCheck.Add(Android.Manifest.Permission.ReadExternalStorage);
            PermissionsToCheck.Add(Android.Manifest.Permission.WriteExternalStorage);

            if (AndroidVersion23orHigher() == false)
                return;

            for (int i = 0; i < PermissionsToCheck.Count; i++)
            {
                if (IsPermissionGranted((Activity)Window, PermissionsToCheck[i]))
                {// Hey, we have  permission!
                    PermissionsToCheck.RemoveAt(i);
                    i--;
                }
            }
            if (PermissionsToCheck.Count > 0)
                ActivityCompat.RequestPermissions((Activity)Window, PermissionsToCheck.ToArray(), RequestCode);
        }

        public static bool ArePermitionsGrantedForExternalStorage(iZALVONOApplicationWindow Window)
        {
            // Write storage is checked only when read storage is granted.
            bool ret = IsPermissionGranted((Activity)Window, Android.Manifest.Permission.ReadExternalStorage);
            if (ret)
            {
                ret = IsPermissionGranted((Activity)Window, Android.Manifest.Permission.WriteExternalStorage);
            }
            return ret;
        }

        /// <summary>
        /// Asks for the Bluetooth and BluetoothAdmin permissions, dropping whichever is already
        /// granted.
        /// </summary>
        public static void AskForBLE(iZALVONOApplicationWindow Window, int RequestCode)
        {
            System.Collections.Generic.List<string> PermissionsToCheck = new System.Collections.Generic.List<string>();
            PermissionsToCheck.Add(Android.Manifest.Permission.Bluetooth);
            PermissionsToCheck.Add(Android.Manifest.Permission.BluetoothAdmin);

            if (AndroidVersion23orHigher() == false)
                return;

            for (int i = 0; i < PermissionsToCheck.Count; i++)
            {
                if (IsPermissionGranted((Activity)Window, PermissionsToCheck[i]))
                {// Hey, we have  permission!
                    PermissionsToCheck.RemoveAt(i);
                    i--;
                }
            }
            if (PermissionsToCheck.Count > 0)
                ActivityCompat.RequestPermissions((Activity)Window, PermissionsToCheck.ToArray(), RequestCode);
        }

        public static bool ArePermitionsGrantedForBLE(iZALVONOApplicationWindow Window)
        {
            // BluetoothAdmin is checked only when Bluetooth is granted.
            bool ret = IsPermissionGranted((Activity)Window, Android.Manifest.Permission.Bluetooth);
            if (ret)
            {
                ret = IsPermissionGranted((Activity)Window, Android.Manifest.Permission.BluetoothAdmin);
            }
            return ret;
        }

        /// <summary>
        /// Permission names counted as dangerous for the manifest-wide request; a requested
        /// permission not listed here is never asked by AskForAllPermissionsInManifest with
        /// OnlyDangerousPermission set.
        /// </summary>
        private static System.Collections.Generic.List<string> pDangerousPermissionList = new System.Collections.Generic.List<string>() {
            Android.Manifest.Permission.ReadCalendar,
            Android.Manifest.Permission.WriteCalendar,
            Android.Manifest.Permission.Camera,
            Android.Manifest.Permission.ReadContacts,
            Android.Manifest.Permission.WriteContacts,
            Android.Manifest.Permission.GetAccounts,
            Android.Manifest.Permission.AccessFineLocation,
            Android.Manifest.Permission.AccessCoarseLocation,
            Android.Manifest.Permission.RecordAudio,
            Android.Manifest.Permission.ReadPhoneState,
            Android.Manifest.Permission.CallPhone,
            Android.Manifest.Permission.ReadCallLog,
            Android.Manifest.Permission.WriteCallLog,
            Android.Manifest.Permission.AddVoicemail,
            Android.Manifest.Permission.UseSip,
            Android.Manifest.Permission.ProcessOutgoingCalls,
            Android.Manifest.Permission.BodySensors,
            Android.Manifest.Permission.SendSms,
            Android.Manifest.Permission.ReceiveSms,
            Android.Manifest.Permission.ReadSms,
            Android.Manifest.Permission.ReceiveWapPush,
            Android.Manifest.Permission.ReceiveMms,
            Android.Manifest.Permission.ReadExternalStorage,
            Android.Manifest.Permission.WriteExternalStorage};
    }
}
