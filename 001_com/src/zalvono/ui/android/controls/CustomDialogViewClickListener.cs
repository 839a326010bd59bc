/*
 * Makes this layout a tap-to-dismiss surface: a click closes the attached custom dialog, but only
 * when a dialog is set and its CanDismiss flag allows closing.
 */
using Android.Content;
using Android.Views;
using Android.Widget;

namespace com.zalvono.ui.android.controls
{
    public class CustomDialogViewClickListener : global::Android.Widget.RelativeLayout, View.IOnClickListener
    {

        public CustomDialogViewClickListener(Context context) : base(context) 
        {
        }

        public ZALVONOWindowDialogCustom CurrentCustomDialog { get; set; }

        public void OnClick(View v)
        {
            if (CurrentCustomDialog != null)
            {
                if (this.CurrentCustomDialog.CanDismiss)
                {
                    this.CurrentCustomDialog.Dismiss();
                }
            }
        }

  
    }
}
