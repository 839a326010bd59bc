/*
 * Wraps one Android dialog chosen by a dialog type. The constructors store the context and build
 * the dialog once, and Show and Dismiss act on that instance. Message, alert and warning types get
 * a single cancelable button, the three confirm types get confirm and deny buttons and cannot be
 * cancelled, and the progress type has no buttons. Button handlers read ConfirmAction and
 * DenyAction at click time, so callers can assign them after construction; each handler then
 * dismisses the dialog.
 */
using System;
using Android.App;
using Android.Content;

namespace com.zalvono.ui.android.controls
{
    public class ZALVONOWindowDialog : iZALVONOWindowDialog
    {
        public event EventHandler Dismissed;
        public event EventHandler Showed;
        public event OnDoActionEventHandler OnDoAction;

        private Context pContext;
        private Dialog pDialog;

        #region iZALVONOWindowDialog public members
        /// <summary>
        /// Optional. Each action runs when its button is clicked, before the dialog is dismissed; a
        /// null action just dismisses.
        /// </summary>
        public Action ConfirmAction;
        public Action DenyAction; 

        public string ConfirmLabel;
        public string DenyLabel;

        #endregion


        public ZALVONOWindowDialog(string title, string message, enumDialogType dialogType, Context Context, string ConfirmLabel, string DenyLabel)
        { 
            this.pContext = Context;
            this.CreateDialog(title, message, dialogType, ConfirmLabel, DenyLabel);
        }


        public void DoAction(string Action, object DataContext)
        {
           
        }


        /// <summary>
        /// Passes null labels, so the built-in defaults are used for every button.
        /// </summary>
        public ZALVONOWindowDialog(string title, string message, enumDialogType dialogType, Context Context)
        {
            this.pContext = Context;

           this.CreateDialog(title, message, dialogType,null, null);
        }

        /// <summary>
        /// Builds pDialog from the type. A null or empty label falls back to a default: "OK" for
        /// single-button types, and the translated "Yes" and "No" texts for confirm types. For any
        /// other type value nothing is built and pDialog stays null.
        /// </summary>
        void CreateDialog(string title, string message, enumDialogType dialogType, string ConfirmLabel, string DenyLabel)
        {
            AlertDialog.Builder dialogBuilder = null;

            switch (dialogType)
            {
                case enumDialogType.dtMessage:
                    dialogBuilder = new AlertDialog.Builder(this.pContext);
                    dialogBuilder.SetTitle(title);
                    dialogBuilder.SetMessage(message);
                    // Cancelable, so the back key can close it without running ConfirmAction.
                    dialogBuilder.SetCancelable(true);

                    // Label example: a ConfirmLabel of null or "" gives "OK", while "Close" is
                    // used as given.
                    dialogBuilder.SetPositiveButton(string.IsNullOrEmpty(ConfirmLabel) ? "OK" : ConfirmLabel, (a, b) =>
                    {
                        if (this.ConfirmAction != null)
                        {
                            ConfirmAction();
                        }

                        this.Dismiss();
                    });

                    pDialog = dialogBuilder.Create();
                    break;
                case enumDialogType.dtAlert:
                    dialogBuilder = new AlertDialog.Builder(this.pContext);
                    dialogBuilder.SetTitle(title);
                    dialogBuilder.SetMessage(message);
                    dialogBuilder.SetCancelable(true);
                    dialogBuilder.SetPositiveButton(string.IsNullOrEmpty(ConfirmLabel) ? "OK" : ConfirmLabel, (a,b) => {

                        if (this.ConfirmAction != null)
                        {
                            ConfirmAction();
                        }

                        this.Dismiss();
                    });

                    pDialog = dialogBuilder.Create();
                    break;
                case enumDialogType.dtWarning:
                    dialogBuilder = new AlertDialog.Builder(this.pContext);
                    dialogBuilder.SetTitle(title);
                    dialogBuilder.SetMessage(message);
                    dialogBuilder.SetCancelable(true);
                    dialogBuilder.SetPositiveButton(string.IsNullOrEmpty(ConfirmLabel) ? "OK" : ConfirmLabel, (a, b) => {

                        if (this.ConfirmAction != null)
                        {
                            ConfirmAction();
                        }

                        this.Dismiss();
                    });
                    pDialog = dialogBuilder.Create();
                    break;
                // All three confirm types share the same two buttons.
                case enumDialogType.dtConfirm:
                case enumDialogType.dtConfirmAlert:
                case enumDialogType.dtConfirmWarning:
                    dialogBuilder = new AlertDialog.Builder(this.pContext);
                    dialogBuilder.SetTitle(title);
                    dialogBuilder.SetMessage(message);
                    // Not cancelable, so the back key does nothing and the user has to pick one of
                    // the two buttons.
                    dialogBuilder.SetCancelable(false);
                    dialogBuilder.SetPositiveButton(string.IsNullOrEmpty(ConfirmLabel) ? ZALVONOApplication.GetInstance().GetTText(null,"Yes") : ConfirmLabel, (a, b) => {

                        if (this.ConfirmAction != null)
                        {
                            ConfirmAction();
                        }

                        this.Dismiss();
                    });
                    dialogBuilder.SetNegativeButton(string.IsNullOrEmpty(DenyLabel) ? ZALVONOApplication.GetInstance().GetTText(null, "No") : DenyLabel, (a, b) => 
                    

                    {
                        if (DenyAction !=null)
                        {
                            DenyAction();
                        }
                        this.Dismiss();
                    });
                    pDialog = dialogBuilder.Create();
                    break;
                // A progress dialog has no buttons and cannot be cancelled, so only a call to
                // Dismiss closes it.
                case enumDialogType.dtProgress:
                    ProgressDialog progressDialog = new ProgressDialog(this.pContext);
                    progressDialog.SetTitle(title);
                    progressDialog.SetMessage(message);
                    progressDialog.SetCancelable(false);
                    this.pDialog = progressDialog;
                    break;
            }
        }
    
        #region iZALVONOWindowDialog public members
        public void Dismiss()
        {
            // Null only when the type matched no case; then there is nothing to close.
            if (pDialog != null)
            {
                pDialog.Dismiss();
            }
        }


        /// <summary>
        /// Assumes the context is a ZALVONOWindowActivity; skips showing on a finishing activity,
        /// which would otherwise fail to add the window.
        /// </summary>
        public void Show()
        {
            if (!((ZALVONOWindowActivity)this.pContext).IsFinishing)
                this.pDialog.Show();
        }
        #endregion
    } 
}
