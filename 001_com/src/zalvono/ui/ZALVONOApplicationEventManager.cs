namespace com.zalvono.ui
{
    /// <summary>
    /// Application-wide event manager slot of ZALVONOApplication; the app sets none and calls no
    /// member of it.
    /// </summary>
    public class ZALVONOApplicationEventManager
    {
    }
}
