/*
 * Native animated image view with an untyped image source and start and stop controls.
 */
namespace com.zalvono.ui.Widgets
{
    public interface IGIFView : IViewBase
    {
        void StartAnimation();
        void StopAnimation();

        object ImageSource
        {
            get;
            set;
        }        
    }
}
