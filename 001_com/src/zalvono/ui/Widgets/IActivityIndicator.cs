/*
 * Native activity indicator view whose animation can be started and stopped.
 */
namespace com.zalvono.ui.Widgets
{
    public interface IActivityIndicator : IViewBase
    {
        void StopAnimation();
        void StartAnimation();
    }
}
