/*
 * Native panel that opens, closes or toggles, each optionally animated. It can be locked and
 * unlocked, and it has separate scroll-up and scroll-down offsets.
 */
namespace com.zalvono.ui.Widgets
{
    public interface IInteractivePanel : IViewBase
    {
        bool IsLocked { get; set; }
        float ScrollUpOffset { get; set; }
        float ScrollDownOffset { get; set; }

        bool IsOpen();
        void ClosePanel(bool animated, int additionalOffset);
        void Unlock();
        void Lock();
        void OpenPanel(bool animated);
        void TooglePanel(bool animated);
        void DisableInteraction();
    }    
}
