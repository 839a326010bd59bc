/*
 * Render filter that can be switched on or off, raises an event when it changes, and compares
 * itself with another filter.
 */
using System;

namespace com.zalvono.ui.Widgets
{
    public interface iRenderFilter
    {
        bool Active { get; set; }

        event EventHandler FilterChanged;

        bool AreEqual(iRenderFilter filter);
    }
}
