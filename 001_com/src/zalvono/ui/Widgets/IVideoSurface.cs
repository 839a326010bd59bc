/*
 * Native video capture surface that records to a media path at high, medium or low quality. It
 * switches camera and flash and reports whether recording has started.
 */
using com.zalvono.ui.android.controls;

namespace com.zalvono.ui.Widgets
{
    public interface IVideoSurface : IViewBase
    {
        void StopRecordingVideo();
        void TakeVideo(string MediaPath, enumVideoQuality VideoQuality);
        void SwitchCamera();
        void SwitchFlash();

        bool RecordingStarted { get; }
    }

    public enum enumVideoQuality
    {
        High,
        Medium,
        Low
    }
}
