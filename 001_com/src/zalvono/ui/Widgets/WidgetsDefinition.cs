/*
 * Shared widget types: a date-selected delegate, editor kinds (text 0, list 10), gradient styles,
 * and panel AR modes.
 */
using System;

namespace com.zalvono.ui.Widgets
{
    public delegate void OnDateSelectedEventHandler(object sender, DateTime date);

    public enum enumEditorType
    {
        etText = 0,
        etList = 10
    }

    public enum enumGradientStyle
    {
        gsNormal,
        gsSweep,
        gsRadial
    }

    public enum enumPanelARMode
    {
        Normal,
        ScreenSize
    }
}
