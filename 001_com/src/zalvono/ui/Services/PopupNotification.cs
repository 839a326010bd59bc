/*
 * Plain holder pairing a notification's title with its message text.
 */
namespace com.zalvono.ui.Services
{
    public class PopupNotification
    {
        public string Title { get; set; }
        public string Message { get; set; }
    }
}
