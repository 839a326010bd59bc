/*
 * Native image view with a scale mode, horizontal and vertical placement, an untyped image source,
 * rotation and cache clearing. The file also defines the placement, scaling, usage and masking
 * enums used with image views.
 */
namespace com.zalvono.ui.Widgets
{
    public interface ImageViewInterface : IViewBase
    {
        enumOSScaleMode ScaleMode { get; set; }

        enumImageHPosition HorizontalPosition { get; set; }

        enumImageVPosition VerticalPosition { get; set; }

        object ImageSource { get; set; }

        /// <summary>
        /// Each successive Rotate overload adds one argument, in this order: whether to animate,
        /// the duration in milliseconds, and a force flag.
        /// </summary>
        void Rotate(double angle);
        void Rotate(double angle, bool animated);
        void Rotate(double angle, bool animated, long animDurationMilliseconds);
        void Rotate(double angle, bool animated, long animDurationMilliseconds, bool force);
        /// <summary>
        /// Takes the animation duration in milliseconds; StopInfiniteRotate ends the rotation.
        /// </summary>
        void StartInfiniteRotate(long animDurationMilliseconds);
        void StopInfiniteRotate();
        void ClearCache();
    }

    public enum enumImageHPosition
    {
        ihpCenter,
        ihpLeft,
        ihpRight
    }

    public enum enumImageVPosition
    {
        ivpCenter,
        ivpTop,
        ivpBottom
    }

    public enum enumScaleMode
    {
        smCrop,
        smScale,
        smStretch,
        smNone
    }

    public enum enumImageUsage
    {
        Icon,
        Background,
        Splash,
        DynamicLoadedContent
    }

    public enum enumMaskMode
    {
        mmNone,
        mmCircle,
        mmRoundedRect
    }
}
