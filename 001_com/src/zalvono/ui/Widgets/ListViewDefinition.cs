/*
 * Shared list view types: the arguments used when choosing a row's control, a collection that can
 * create and remove items, list or grid layout, and delegates for template selection, focus, long
 * press, selection, row rendering, property changes and swipes.
 */
using com.zalvono.ui.Base;
using com.zalvono.ui.Widgets;
using System;
using System.Collections;
using System.Collections.Generic;

namespace com.zalvono.ui.Widgets
{
    public interface IChooserEventArgs
    {
        object DataContext { get; }
        bool Handled { get; set; }
        Type ControlType { get; set; }
        bool RowInteractionEnabled { get; set; }
        bool RowDynamicHeight { get; set; }
    }

    public interface IEnumerableWithCreate : IEnumerable
    {
        void CreateNew();
        void Remove(object item);
    }

    public enum enumListViewType
    {
        lvtList,
        lvtGrid
    }

    public delegate void ItemTemplateSelectionEventHandler(object sender, ItemChooserEventArgs e);   
    public delegate void OnFocusEventHandler(object sender, OnFocusEventArgs args);
    /// <summary>
    /// Long-press handlers receive both the item's position and the item itself.
    /// </summary>
    public delegate void OnItemLongPressEventHandler(object sender, int position, object item);
    public delegate void OnItemSelectedEventHandler(object sender, object item);
    public delegate void OnRenderRowEventHandler(object sender, OnRenderRowEventArgs e);
    /// <summary>
    /// Property names arrive as a list, so several changes can be reported in one call.
    /// </summary>
    public delegate void PropertiesChangedEventHandler(object sender, List<string> properties);
    public delegate void OnSwipeEventHandler(object sender, OnSwipeEventArgs e);
}
