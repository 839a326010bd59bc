/*
 * Follow-up after a destination result: open it or show a dialog.
 */
namespace com.torverio.mobile
{
    public enum ServicePopupDestinationResultActionTypes
    {
        OPEN_DESTINATION,
        SHOW_DIALOG
    }
}
