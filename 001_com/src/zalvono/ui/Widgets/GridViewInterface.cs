/*
 * Native grid view exposing a two-dimensional array of cell size information and a click event.
 */
using com.zalvono.ui.Widgets.Layout;
using System;

namespace com.zalvono.ui.Widgets
{
    public interface GridViewInterface : IViewBase
    {
        CellSizeInfo[,] CellInfos { get; set; }

        event EventHandler Click;
    }

    public delegate void GridChangedEventHandler(object sender);
}
