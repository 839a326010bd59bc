/*
 * Native list view with a refresh control that can be enabled, optionally using a custom widget
 * type. It also handles refresh requests and their completion, stops scrolling, and selects by
 * position.
 */
using com.zalvono.ui.android.controls;
using System;

namespace com.zalvono.ui.Widgets
{
    public interface IListView : IViewBase
    {
        void DoRefreshRequest();
        void SetRefreshControl(bool b);
        void SetRefreshControl(bool b, Type CustomWidgetType);

        void RefreshCompleted();
        void StopScroll();        
        void SetSelection(int position);
    }    
}
