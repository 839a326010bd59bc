/*
 * Makes the user set a new password: Save validates the two new-password fields, then hashes the
 * old and new passwords with both SHA-256 and MD5 and runs a change-password HTTP task. When the
 * task reports success with a data value of 0, the new hashes are written to the session's app
 * settings and the session's force-change flag is cleared. A dialog then confirms the change, and
 * pressing OK opens vcFirstDataLoader. OnCreate must run before OnStart, because OnStart falls
 * back to the client that OnCreate fetches.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System;

namespace com.torverio.mobile
{
    public partial class vcForceChangePwd : BaseView
    {
        #region "Components"

        protected TextView tvTitle;
        protected Button btnBack;
        protected TextView lblOldPsw;
        protected TextBox txtOldPsw;
        protected TextView lblNewPsw1;
        protected TextBox txtNewPsw1;
        protected TextView lblNewPsw2;
        protected TextBox txtNewPsw2;
        protected Button btnSave;

        #endregion
        #region "Private"

        /// <summary>
        /// Set in OnCreate; OnStart and the completion handler both dereference it.
        /// </summary>
        private KMClient pKMClient;
        /// <summary>
        /// Created on the first save that passes validation and reused after that, so the
        /// OnComplete handler is attached only once across repeated saves.
        /// </summary>
        private httpChangePassword HTTPChangePassword;

        /// <summary>
        /// Filled in OnStart from the request's "EMail" value or, if that is null or empty, from
        /// the session username.
        /// </summary>
        private string pEMail;

        #endregion

        #region "Constructor"

        public vcForceChangePwd()
        {
            // Runs before the lookups below, which find each control by its instance name.
            CreateViewComponents();

            //Find Controls
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            btnBack = this.FindViewByInstanceName<Button>("btnBack");
            lblOldPsw = this.FindViewByInstanceName<TextView>("lblOldPsw");
            txtOldPsw = this.FindViewByInstanceName<TextBox>("txtOldPsw");
            lblNewPsw1 = this.FindViewByInstanceName<TextView>("lblNewPsw1");
            txtNewPsw1 = this.FindViewByInstanceName<TextBox>("txtNewPsw1");
            lblNewPsw2 = this.FindViewByInstanceName<TextView>("lblNewPsw2");
            txtNewPsw2 = this.FindViewByInstanceName<TextBox>("txtNewPsw2");
            btnSave = this.FindViewByInstanceName<Button>("btnSave");
        }

        #endregion

        #region "On Create"

        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        #endregion

        private void AttachEvents()
        {
            this.btnBack.Click += btnBack_Click;
            this.btnSave.Click += btnSave_Click;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            //Close the keyboard
            ViewHelper.ForceCloseKeyboard(this, this.txtNewPsw2);

            //Save Record
            StartHTTPChangePassword();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.CloseWindow();
        }

        public override void OnStart()
        {
            pEMail = this.Request.ReadString("EMail");
            if (string.IsNullOrEmpty(pEMail))
            {
                pEMail = pKMClient.KMSession.UserData.Username;
            }
        }

        public override void OnResume() { }
        public override void OnPause() { }
        public override void OnDestroy() { }

        #region "Save Data"

        /// <summary>
        /// Returns 0 when the fields are valid, otherwise the first nonzero code from
        /// FieldsChecker. The new password is checked first, so a mismatch with the confirmation is
        /// reported only after the new password itself passes. The old password field is not
        /// checked here.
        /// </summary>
        private int CheckFields()
        {
            //0= Ok
            //-1= detail_error
            //-2= not_Fit_Policy

            int vRet = 0;

            //Check PasswordStepOne (is the same as step 2)            
            vRet = FieldsChecker.CheckPassword(txtNewPsw1.Text, txtNewPsw1);
            if (vRet != 0)
            {
                return vRet;
            }

            //PasswordConfirm            
            vRet = FieldsChecker.CheckPasswordConfirm(txtNewPsw1.Text, txtNewPsw2.Text, txtNewPsw2);
            if (vRet != 0)
            {
                return vRet;
            }

            //Ok
            return 0;
        }

        /// <summary>
        /// Maps codes -1 through -6 to localized warning dialogs. Any other code falls through the
        /// switch and shows nothing, while the caller still returns without sending a request.
        /// </summary>
        private void ShowFieldErrorMessage(int ErrorCode)
        {
            switch (ErrorCode)
            {
                case -1:
                    {
                        DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"), CommonGetTText("reg_field_error"), "OK", null);
                        break;
                    }

                case -2:
                    {
                        DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"), CommonGetTText("password_not_valid"), "OK", null);
                        break;
                    }
                case -3:
                    {
                        DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"), CommonGetTText("password_lenght_error"), "OK", null);
                        break;
                    }
                case -4:
                    {
                        DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"), CommonGetTText("password_case_error"), "OK", null);
                        break;
                    }
                case -5:
                    {
                        DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"), CommonGetTText("password_usercase_error"), "OK", null);
                        break;
                    }
                case -6:
                    {
                        DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"), CommonGetTText("psw_conf_not_valid"), "OK", null);
                        break;
                    }
            }
        }

        private void StartHTTPChangePassword()
        {
            int vRet = 0;

            //Check Input
            vRet = CheckFields();
            //If Input invalid
            if (vRet != 0)
            {
                // Validation errors stop the request before the task object is created or its
                // hashes are touched.
                ShowFieldErrorMessage(vRet);
                return;
            }

            //Inizialize
            if (HTTPChangePassword == null)
            {
                HTTPChangePassword = new httpChangePassword();
                HTTPChangePassword.OnComplete += HTTPChangePassword_OnComplete;
            }

            //Compute Old password hash
            HTTPChangePassword.OldPswHash = ViewHelper.ComputeSha256Hash(txtOldPsw.Text);
            HTTPChangePassword.OldPasswordHashMD5 = ViewHelper.ComputeMD5Hash(txtOldPsw.Text);

            //Compute New password hash
            HTTPChangePassword.NewPswHash = ViewHelper.ComputeSha256Hash(txtNewPsw1.Text);
            HTTPChangePassword.NewPasswordHashMD5 = ViewHelper.ComputeMD5Hash(txtNewPsw1.Text);

            //Execute                        
            this.StartTask(HTTPChangePassword, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("saving")));
        }

        private void HTTPChangePassword_OnComplete(object sender)
        {
            // The handler touches the session and shows dialogs, so all of its work is posted to
            // the UI thread.
            RunOnUIThread(() =>
            {
                // Success needs both the transport state Success and a result value of 0. A failed
                // request or any other server value shows the same generic error dialog and leaves
                // the stored hashes and the force-change flag unchanged.
                if ((HTTPChangePassword.Result.State == EXAHTTPResultState.Success) && ((int)HTTPChangePassword.Result.Data == 0))
                {
                    //Change password
                    pKMClient.KMSession.AppSettings.PasswordHash = HTTPChangePassword.NewPswHash;
                    pKMClient.KMSession.AppSettings.PasswordHashMD5 = HTTPChangePassword.NewPasswordHashMD5;
                    pKMClient.KMSession.AppSettings.SaveChanges();

                    // Remove ForceChange Pwd flag
                    pKMClient.KMSession.ForceChangePwd = false;

                    //Show save ok
                    DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Icons\\selected.png", CommonGetTText("change_psw"), CommonGetTText("psw_change_ok"), "OK", ChangePasswordConfirm);
                }
                else
                {
                    //Dialog box error
                    DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"), CommonGetTText("missing_field_desc"), "OK", null);
                }
            });
        }

        /// <summary>
        /// Passed as the OK callback of the success dialog, so navigation happens only after the
        /// user dismisses it.
        /// </summary>
        private void ChangePasswordConfirm()
        {
            this.OpenPage(typeof(vcFirstDataLoader), false);
        }

        #endregion
    }
}
