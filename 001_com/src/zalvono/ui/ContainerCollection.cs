namespace com.zalvono.ui
{
    /// <summary>
    /// The views held by an IMultiViewContainer; no class of the app implements that interface.
    /// </summary>
    public class ContainerCollection
    {
    }
}
