/*
 * Holds a single settable Handled flag and no other state.
 */
namespace com.zalvono.ui.android.controls
{
    public class NativeOnActivityResultEventHandlerArgs
    {
       

        public bool Handled { get; set; }


    }
}
