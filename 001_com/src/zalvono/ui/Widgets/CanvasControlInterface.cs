/*
 * Native canvas control built from brushes, layers and items. Brushes, layers and items are each
 * updated or removed one at a time, and items are always addressed together with their layer. The
 * control also reports text occupation sizes.
 */
using static com.zalvono.ui.android.controls.ECanvasControl;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Canvas control made of brushes, layers and items.
    /// </summary>
    public interface CanvasControlInterface : IViewBase
    {
        void UpdateBrush(CanvasBrush b);
        void RemoveBrush(CanvasBrush b);

        void UpdateLayer(CanvasLayer l);
        void RemoveLayer(CanvasLayer l);

        void UpdateItem(CanvasLayer l, CanvasItem i);
        void RemoveItem(CanvasLayer l, CanvasItem i);

        double GetTextOccupationWidth();
        double GetTextOccupationHeight();
        double GetTextOccupationHeight(int Width);
    }
}
