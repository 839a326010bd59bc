/*
 * Exposes the native interceptor that is handed raw touch events.
 */
using com.zalvono.ui.android.controls;

namespace com.zalvono.ui.Widgets
{
    public interface ITouchInterceptor
    {
        INativeTouchInterceptor NativeTouchInterceptor { get; }
    }
}
