/*
 * Grid delegates, each passing the sender plus the single RowDefinition or ColDefinition that
 * changed, was added or was removed.
 */
using com.zalvono.ui.Animation;
using com.zalvono.ui.Base;

namespace com.zalvono.ui.Widgets
{
    public delegate void RowChangedEventHandler(object sender, RowDefinition Row);
    public delegate void ColChangedEventHandler(object sender, ColDefinition Col);
    public delegate void RowAddedRemovedEventHandler(object sender, RowDefinition Row);
    public delegate void ColAddedRemovedEventHandler(object sender, ColDefinition Col);
}
