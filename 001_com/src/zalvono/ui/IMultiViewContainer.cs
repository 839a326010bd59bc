/*
 * Exposes a read-only Containers property of type ContainerCollection.
 */
using com.zalvono.ui.Widgets;

namespace com.zalvono.ui
{
    public interface IMultiViewContainer
    {
        ContainerCollection Containers { get; }
    }
}
