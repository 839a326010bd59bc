/*
 * Source modes (items or groups) and the lifecycle calls start, create, resume, pause and destroy.
 */
namespace com.zalvono.ui.android.controls
{
    public enum enumSourceMode
    {
        scItems,
        scGroups
    }

    public enum enumVMCall
    {
        start,
        create,
        resume,
        pause,
        destroy
    }
}
