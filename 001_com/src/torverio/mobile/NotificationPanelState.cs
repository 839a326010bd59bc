/*
 * Panel states; npsClosing sits between open and closed.
 */
namespace com.torverio.mobile
{
	public enum NotificationPanelState
    {
        npsClose,
        npsClosing,
        npsOpen
    }
}
