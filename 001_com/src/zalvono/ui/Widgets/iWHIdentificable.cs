/*
 * Exposes one read-only string, WH_ID.
 */
namespace com.zalvono.ui.Widgets
{
    public interface IWHIdentificable
    {
        string WH_ID { get; }
    }
}
