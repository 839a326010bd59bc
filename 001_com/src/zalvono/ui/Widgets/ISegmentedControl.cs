/*
 * Segmented control that adds segments by ID and caption, plus a delegate that reports the new
 * selected index.
 */
namespace com.zalvono.ui.Widgets
{
    public interface SegmentedControlInterface : IViewBase
    {
        void AddSegment(string ID, string Caption);
    }

    public delegate void SelectedIndexChangedEventHandler(object sender, int index);


}
