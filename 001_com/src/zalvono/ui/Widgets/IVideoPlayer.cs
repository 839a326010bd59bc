/*
 * Native video player view with looping, fill, volume, a settable position, a read-only duration,
 * pause and release.
 */
namespace com.zalvono.ui.Widgets
{
    public interface IVideoPlayer : IViewBase
    {
        int Duration { get; }

        bool Loop { get; set; }
        bool Fill { get; set; }
        double Volume { get; set; }

        void Pause();
        void Release();

        int CurrentPosition { get; set; }
    }
}
