/*
 * Exposes one plain EventHandler event, OnDataChanged, for list data changes.
 */
using System;

namespace com.zalvono.ui
{
    public interface IListChangedNotifier
    {
        event EventHandler OnDataChanged;
    }
}
