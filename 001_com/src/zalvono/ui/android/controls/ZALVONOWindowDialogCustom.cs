/*
 * A dialog made from an existing view and widget. Dismissing hides the view, tells the widget to
 * tear down and then raises Dismissed. CanDismiss is fixed at construction and is read by the
 * click listener before it dismisses.
 */
using System;
using Android.Views;
using Android.Widget;

namespace com.zalvono.ui.android.controls
{



    public class ZALVONOWindowDialogCustom : iZALVONOWindowDialog
    {
        public event EventHandler Dismissed;
        public event EventHandler Showed;
        public event OnDoActionEventHandler OnDoAction;

        public bool CanDismiss { get; private set; }

        private View pView;
        private BaseWidget pWidget;

        public ZALVONOWindowDialogCustom(View view, BaseWidget widget, bool CanDismiss)
        {
            this.pView = view;
            this.pWidget = widget;
            this.CanDismiss = CanDismiss;
        }

        #region iZALVONOWindowDialog public members
        /// <summary>
        /// Needs both the view and the widget to be non-null. The view is hidden before OnDestroy
        /// runs, and Dismissed fires last.
        /// </summary>
        public void Dismiss()
        {
            pView.Visibility = ViewStates.Gone;
            pWidget.OnDestroy();            
            if (this.Dismissed != null)
            {
                this.Dismissed(this, EventArgs.Empty);
            } 
        }

        public BaseWidget AttachedWidget
        {
            get
            {
                return this.pWidget;
            }
        }

        public void Show()
        {

        }

        /// <summary>
        /// Forwards to OnDoAction with the data before the action name; nothing happens when no
        /// handler is attached.
        /// </summary>
        public void DoAction(string Action, object DataContext)
        {
            if (this.OnDoAction != null)
            {
                OnDoAction(this, DataContext, Action);
            }
        }
        #endregion
    }
}
