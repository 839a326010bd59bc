/*
 * Listener notified when a video is prepared and when it ends.
 */
namespace com.zalvono.ui.android.controls
{
    public interface MediaPlayerListener
    {
        void onVideoPrepared();
        void onVideoEnd();
    }
}
