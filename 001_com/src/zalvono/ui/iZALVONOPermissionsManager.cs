/*
 * Declares permission status and kinds, a result delegate, and a manager. The manager reports
 * status, asks for a permission, and raises OnPermissionsResult with the permission and a granted
 * flag.
 */
using System.Security.Cryptography.X509Certificates;

namespace com.zalvono.ui
{
    public enum enumZALVONOPermissionStatus
    {
        /// <summary>
        /// NotDetermined is the zero value, so a defaulted status is neither Granted nor Denied.
        /// </summary>
        NotDetermined,
        Granted,
        Denied
    }
    
    public enum enumZALVONOPermissions
    {
        Unknown,
        Location,
        LocationAlways,
        BLE,
        Boot,  
        ReadWriteStorage,
        Camera,
        CameraRecordAudio,
        RecordAudio,
        Contacts,
        Notifications
    }

    /// <summary>
    /// A shorter list of permissions that sits apart from enumZALVONOPermissions.
    /// </summary>
    public enum PermissionType
    {
        Location,
        LocationAlways,
        Contacts,
        Camera,
        BLE,
        Boot,
        Storage
    }

    /// <summary>
    /// The callback is typed by enumZALVONOPermissions, not PermissionType, so results use the
    /// longer list.
    /// </summary>
    public delegate void OnPermissionsResultEventHandler(object sender, enumZALVONOPermissions permission, bool granted);
    

    public interface iZALVONOPermissionsManager
    {
        iZALVONOApplicationWindow ParentWindowActivity { get; set; }
        enumZALVONOPermissionStatus PermissionStatus(enumZALVONOPermissions permission);
        void AskPermission(enumZALVONOPermissions permission);
        event OnPermissionsResultEventHandler OnPermissionsResult;
    }
}
