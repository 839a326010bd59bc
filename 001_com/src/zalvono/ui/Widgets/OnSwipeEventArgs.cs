/*
 * Carries the swipe direction that Panel.RaiseSwipeEvent passes to OnSwipe subscribers.
 */
namespace com.zalvono.ui.Widgets
{
    public class OnSwipeEventArgs
    {
        public enumDirection Direction { get; set; }
        public OnSwipeEventArgs(enumDirection Direction)
        {
            this.Direction = Direction;
        }
    }

}
