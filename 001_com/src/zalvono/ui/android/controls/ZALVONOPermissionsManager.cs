/*
 * Maps each app-level permission group to a list of Android manifest permissions chosen by API
 * level. It checks or requests that list against the parent activity and turns request results
 * back into a group and a granted flag. AskPermission sends the list with a request code for its
 * group; when the platform's answer is passed to RaiseOnPermissionsResult with that code, the
 * group is recovered and OnPermissionsResult fires. PermissionStatus and AskPermission choose
 * lists with the same switch logic, so a change to one group's list or API threshold has to be
 * made in both.
 */
using System;
using Android;
using Android.Content;


using static Android.Manifest;

using Android.OS;



using Android.App;

using AndroidX.Core.App;
using AndroidX.Core.Content;

using System.Collections.Generic;
using com.zalvono.ui.Services;

namespace com.zalvono.ui.android.controls
{
    public class ZALVONOPermissionsManager : iZALVONOPermissionsManager
    {

        /// <summary>
        /// One code per group lets RaiseOnPermissionsResult map an answer back to its group; the
        /// values only need to differ from each other.
        /// </summary>
        private const int LocationRequestCode = 100;
        private const int LocationAlwaysRequestCode = 110;
        private const int BLERequestCode = 120;
        private const int BootRequestCode = 130;
        private const int ReadWriteStorageRequestCode = 140;
        private const int CameraRequestCode = 150;
        private const int CameraRecordAudioRequestCode = 160;
        private const int RecordAudioRequestCode = 170;
        private const int ContactsRequestCode = 180;
        private const int NotificationsRequestCode = 190;

        /// <summary>
        /// Cast to Activity on every check and request, so an object that is not an Activity fails
        /// there with an InvalidCastException.
        /// </summary>
        iZALVONOApplicationWindow pParentWindowActivity;


        /// <summary>
        /// A code not listed here is reported as Unknown. A single denial marks the whole group as
        /// denied, and an empty result array counts as denied.
        /// </summary>
        public void RaiseOnPermissionsResult(int requestCode, [global::Android.Runtime.GeneratedEnum] global::Android.Content.PM.Permission[] grantResults)
        {

            enumZALVONOPermissions PermissinType = enumZALVONOPermissions.Unknown;
            // Starts true only for a non-empty array, and the loop below clears it on the first
            // Denied. For example, [Granted, Granted] gives true, [Granted, Denied] gives false
            // and [] gives false.
            bool PermissionGranted = grantResults.Length > 0;

            switch (requestCode)
            {
                case LocationRequestCode:

                    PermissinType = enumZALVONOPermissions.Location;
                    break;

                case LocationAlwaysRequestCode:

                    PermissinType = enumZALVONOPermissions.LocationAlways;
                    break;

                case BLERequestCode:

                    PermissinType = enumZALVONOPermissions.BLE;
                    break;

                case BootRequestCode:

                    PermissinType = enumZALVONOPermissions.Boot;
                    break;


                case ReadWriteStorageRequestCode:

                    PermissinType = enumZALVONOPermissions.ReadWriteStorage;
                    break;

                case CameraRequestCode:

                    PermissinType = enumZALVONOPermissions.Camera;
                    break;

                case CameraRecordAudioRequestCode:

                    PermissinType = enumZALVONOPermissions.CameraRecordAudio;
                    break;

                case RecordAudioRequestCode:

                    PermissinType = enumZALVONOPermissions.RecordAudio;
                    break;

                case ContactsRequestCode:

                    PermissinType = enumZALVONOPermissions.Contacts;
                    break;

                case NotificationsRequestCode:

                    PermissinType = enumZALVONOPermissions.Notifications;
                    break;
            }


            foreach (global::Android.Content.PM.Permission Perm in grantResults)
            {

                if (Perm == global::Android.Content.PM.Permission.Denied)
                {
                    PermissionGranted = false;
                    break;
                }
            }


            // Raised for unlisted codes too, so handlers may receive
            // enumZALVONOPermissions.Unknown.
            if (OnPermissionsResult != null)
            {
                OnPermissionsResult.Invoke(this, PermissinType, PermissionGranted);

            }

        }



        public iZALVONOApplicationWindow ParentWindowActivity
        {
            set
            {
                pParentWindowActivity = value;
            }
            get
            {
                return pParentWindowActivity;
            }
        }

        /// <summary>
        /// Only stores the activity through the setter; nothing is checked or requested here.
        /// </summary>
        public ZALVONOPermissionsManager(ZALVONOWindowActivity ParentWindowActivity)
        {







            this.ParentWindowActivity = ParentWindowActivity;

        }

        /// <summary>
        /// Runtime permission requests began with API 23. Below it, AskPermission returns at once
        /// and no result event follows.
        /// </summary>
        bool AndroidVersion23orHigher()
        {
            if (((int)Build.VERSION.SdkInt) >= 23)
                return true;
            else
                return false;
        }





        /// <summary>
        /// Handlers receive this manager, the group, and whether every permission in the group was
        /// granted.
        /// </summary>
        public event OnPermissionsResultEventHandler OnPermissionsResult;




        /// <summary>
        /// These static lists are shared by reference between PermissionStatus, AskPermission and
        /// all instances; AskPermission copies them only through ToArray.
        /// </summary>
        private static List<string> pLocationPermissions = new List<string>() { Manifest.Permission.AccessFineLocation, Manifest.Permission.AccessCoarseLocation };
        /// <summary>
        /// Background location is a separate permission from API 29, so this list is used only from
        /// that level.
        /// </summary>
        private static List<string> pLocationAlwaysPermissions = new List<string>() { Manifest.Permission.AccessFineLocation, Manifest.Permission.AccessCoarseLocation, Manifest.Permission.AccessBackgroundLocation };
        private static List<string> pBLEPermissions = new List<string>() { Manifest.Permission.Bluetooth, Manifest.Permission.BluetoothAdmin };
        /// <summary>
        /// From API 31, these three replace the older Bluetooth permissions.
        /// </summary>
        private static List<string> pBLEPermissionsFromAPI31 = new List<string>() { Manifest.Permission.BluetoothScan, Manifest.Permission.BluetoothAdvertise, Manifest.Permission.BluetoothConnect };
        private static List<string> pBootPermissions = new List<string>() { Manifest.Permission.ReceiveBootCompleted };
        private static List<string> pReadWriteStoragePermissions = new List<string>() { Manifest.Permission.ReadExternalStorage, Manifest.Permission.WriteExternalStorage };
        /// <summary>
        /// From API 33, these media permissions replace the external storage ones.
        /// </summary>
        private static List<string> pReadWriteStoragePermissionsAPI33 = new List<string>() { Manifest.Permission.ReadMediaImages, Manifest.Permission.ReadMediaVideo, Manifest.Permission.ReadMediaAudio };
        private static List<string> pCameraPermissions = new List<string>() { Manifest.Permission.Camera };
        private static List<string> pCameraRecordAudioPermissions = new List<string>() { Manifest.Permission.Camera, Manifest.Permission.RecordAudio };
        private static List<string> pRecordAudioPermissions = new List<string>() { Manifest.Permission.RecordAudio };
        private static List<string> pContactsPermissions = new List<string>() { Manifest.Permission.ReadContacts };

        /// <summary>
        /// Used only from API 33; below it the Notifications group has an empty list.
        /// </summary>
        private static List<string> pNotificationsPermissionsAPI33 = new List<string>() { Manifest.Permission.PostNotifications };




        /// <summary>
        /// Returns Denied as soon as one permission in the group's list is not granted, and Granted
        /// otherwise. An empty list, as for Notifications below API 33, therefore reports Granted.
        /// Groups without a case, including Unknown, throw.
        /// </summary>
        public enumZALVONOPermissionStatus PermissionStatus(enumZALVONOPermissions permission)
        {
            // This starting list is replaced in every case except Notifications below API 33.
            List<string> permissions = new List<string>();

            switch (permission)
            {
                case enumZALVONOPermissions.Location:
                    permissions = pLocationPermissions;
                    break;

                case enumZALVONOPermissions.LocationAlways:
                    // Below API 29, LocationAlways reduces to the ordinary location pair.
                    if (((int)Build.VERSION.SdkInt) >= 29)
                        permissions = pLocationAlwaysPermissions;
                    else
                        permissions = pLocationPermissions;
                    break;

                case enumZALVONOPermissions.BLE:
                    if (((int)Build.VERSION.SdkInt) >= 31)
                        permissions = pBLEPermissionsFromAPI31;
                    else
                        permissions = pBLEPermissions;

                    break;

                case enumZALVONOPermissions.Boot:
                    permissions = pBootPermissions;
                    break;

                case enumZALVONOPermissions.ReadWriteStorage:

                    if (((int)Build.VERSION.SdkInt) >= 33)
                        permissions = pReadWriteStoragePermissionsAPI33;
                    else
                        permissions = pReadWriteStoragePermissions;

                    break;


                case enumZALVONOPermissions.Camera:

                    permissions = pCameraPermissions;
                    break;

                case enumZALVONOPermissions.CameraRecordAudio:

                    permissions = pCameraRecordAudioPermissions;
                    break;




                case enumZALVONOPermissions.RecordAudio:

                    permissions = pRecordAudioPermissions;
                    break;

                case enumZALVONOPermissions.Contacts:

                    permissions = pContactsPermissions;
                    break;

                case enumZALVONOPermissions.Notifications:

                    // On older versions, permissions keeps the empty list created above.
                    if (((int)Build.VERSION.SdkInt) >= 33)

                        permissions = pNotificationsPermissionsAPI33;
                    break;



                default:
                    throw new Exception("This permission is not listed here");
                    
            }


            foreach (string P in permissions)
            {
                // For LocationAlways on API 29 and above, fine and coarse location granted with
                // background location denied still gives Denied.
                if (ContextCompat.CheckSelfPermission((Activity)pParentWindowActivity, P) != global::Android.Content.PM.Permission.Granted)
                {
                    return enumZALVONOPermissionStatus.Denied;
                }
            }

            return enumZALVONOPermissionStatus.Granted;
        }


        /// <summary>
        /// Does nothing below API 23. The result arrives later through RaiseOnPermissionsResult
        /// rather than as a return value, and an unlisted group throws before any request is made.
        /// </summary>
        public void AskPermission(enumZALVONOPermissions permission)
        {

            if (AndroidVersion23orHigher() == false)
                return;

            List<string> permissions = new List<string>();
            int RequestCode = 0;

            switch (permission)
            {
                case enumZALVONOPermissions.Location:

                    permissions = pLocationPermissions;
                    RequestCode = LocationRequestCode;
                    break;

                case enumZALVONOPermissions.LocationAlways:

                    // Below API 29, the plain location pair is requested under
                    // LocationAlwaysRequestCode, so the answer is still reported as
                    // LocationAlways.
                    if (((int)Build.VERSION.SdkInt) >= 29)
                        permissions = pLocationAlwaysPermissions;
                    else
                        permissions = pLocationPermissions;
                    RequestCode = LocationAlwaysRequestCode;
                    break;

                case enumZALVONOPermissions.BLE:


                    if (((int)Build.VERSION.SdkInt) >= 31)
                        permissions = pBLEPermissionsFromAPI31;
                    else
                        permissions = pBLEPermissions;

                    RequestCode = BLERequestCode;
                    break;

                case enumZALVONOPermissions.Boot:

                    permissions = pBootPermissions;
                    RequestCode = BootRequestCode;
                    break;



                case enumZALVONOPermissions.ReadWriteStorage:


                    if (((int)Build.VERSION.SdkInt) >= 33)
                        permissions = pReadWriteStoragePermissionsAPI33;
                    else
                        permissions = pReadWriteStoragePermissions;

                    RequestCode = ReadWriteStorageRequestCode;
                    break;


                case enumZALVONOPermissions.Camera:

                    permissions = pCameraPermissions;
                    RequestCode = CameraRequestCode;
                    break;

                case enumZALVONOPermissions.CameraRecordAudio:

                    permissions = pCameraRecordAudioPermissions;
                    RequestCode = CameraRecordAudioRequestCode;
                    break;



                case enumZALVONOPermissions.RecordAudio:

                    permissions = pRecordAudioPermissions;
                    RequestCode = RecordAudioRequestCode;
                    break;

                case enumZALVONOPermissions.Contacts:

                    permissions = pContactsPermissions;
                    RequestCode = ContactsRequestCode;
                    break;

                case enumZALVONOPermissions.Notifications:

                    if (((int)Build.VERSION.SdkInt) >= 33)
                        permissions = pNotificationsPermissionsAPI33;
                    // The code is set even when the list stays empty, but an empty list is never
                    // sent.
                    RequestCode = NotificationsRequestCode;

                    break;



                default:
                    throw new Exception("This permission is not listed here");

            }

            // For Notifications below API 33 the list is empty, so no request is made and
            // OnPermissionsResult is not raised.
            if (permissions.Count > 0)
            {
                ActivityCompat.RequestPermissions((Activity)pParentWindowActivity, permissions.ToArray(),
                           RequestCode);
            }

        }


        /// <summary>
        /// Checks one permission alone, unlike PermissionStatus, which needs every permission in a
        /// group.
        /// </summary>
        internal bool IsCoarseLocationPermissionGranted()
        {
            return (ContextCompat.CheckSelfPermission((Activity)pParentWindowActivity, global::Android.Manifest.Permission.AccessCoarseLocation) == global::Android.Content.PM.Permission.Granted);

        }

        internal bool IsFineLocationPermissionGranted()
        {
            return (ContextCompat.CheckSelfPermission((Activity)pParentWindowActivity, global::Android.Manifest.Permission.AccessFineLocation) == global::Android.Content.PM.Permission.Granted);

        }



    }
}
