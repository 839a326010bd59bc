/*
 * Layers of the dashboard; DLPosition is 0 and so the default.
 */
namespace com.torverio.mobile
{
    public enum DashboardLayers
    {
        DLPosition,
            DLActivity,
            DLVita,
            DLMenu,
            DLReunification
    }
}
