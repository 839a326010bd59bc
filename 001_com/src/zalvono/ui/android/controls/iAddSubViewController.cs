/*
 * Adds, removes or clears the child widgets of a native view.
 */
using com.zalvono.ui.Widgets;

namespace com.zalvono.ui.android.controls
{
    public interface IAddSubViewController
    {
        void AddControl(iWidget bw);
        void RemoveControl(iWidget bw);
        void Clear();
    }
}
