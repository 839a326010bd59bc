using com.zalvono.ui.Widgets;
using com.zalvono.main;

namespace com.zalvono.ui
{
    /// <summary>
    /// A container that holds several views in its Containers collection.
    /// </summary>
    public interface IMultiViewContainer
    {
        ContainerCollection Containers { get; }
    }
}
