namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// Marks a native view that paints its own background and border in OnDraw, so the base
    /// view leaves them out.
    /// </summary>
    public interface IBackgroudBorderManager
    {
    }
}
