/*
 * Declares dialog and directory type enums and a dialog handle. The handle shows, dismisses and
 * performs named actions with a DataContext, and raises Dismissed and OnDoAction.
 */
using System;
using Android.Content;

namespace com.zalvono.ui
{
    public delegate void OnDoActionEventHandler(object sender, object DataContext, string Action);

    /// <summary>
    /// Values are grouped by tens: 0 to 2 for message, alert and warning, and 10 to 12 for their
    /// confirm forms, so dtConfirmWarning (12) minus 10 gives dtWarning (2).
    /// </summary>
    public enum enumDialogType
    {
        dtMessage = 0,
        dtAlert = 1,
        dtWarning = 2,
        dtConfirm = 10,
        dtConfirmAlert = 11,
        dtConfirmWarning = 12,
        dtProgress = 100
    }
    public enum enumDirectoryType
    {
        dtPictures = 0,
        dtDCIM = 1,
        dtDocuments = 2,
        /// <summary>
        /// Has no explicit value, so it follows dtDocuments and equals 3.
        /// </summary>
        dtDownloads
    }
    public interface iZALVONOWindowDialog
    {
        void Dismiss();
        void Show();

        void DoAction(string Action, object DataContext);

        event EventHandler Dismissed;

        event OnDoActionEventHandler OnDoAction;
    }
}
