/*
 * Replaces the serial of a pet's device. The view shows the old serial of the device chosen in the
 * client workspace and sends the typed new serial in a save request. A confirmation dialog then
 * starts a refresh request, and the view only goes back once that refresh succeeds. Both request
 * objects are created on first use, reused after that, and released in OnDestroy.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System;

namespace com.torverio.mobile
{
    //****************************************
    // View Component: vcPetProfileSettingsReplaceRenronix
    //****************************************
	public partial class vcPetProfileSettingsReplaceRenronix : BaseView {
        /// <summary>
        /// Set in OnCreate; OnStart reads the selected device from its WorkSpace.
        /// </summary>
        private KMClient pKMClient;
        /// <summary>
        /// Its completion handler is attached once, when it is created, so repeated saves never add
        /// duplicate handlers.
        /// </summary>
        private httpPetReplaceRenronixSave HTTPPetReplaceRenronixSave;
        private httpMainLoop HTTPRefreshPetRenronixList;

        /// <summary>
        /// Filled in OnStart; StartSaveTask reads its ID, so saving depends on OnStart having run
        /// first.
        /// </summary>
        private PetRenronix selectedPetRenronix;

        public override void OnCreate() {
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        private void AttachEvents() {
            btnBack.Click += BtnBack_Click;
            btnCancel.Click += BtnBack_Click;
            btnSave.Click += BtnSave_Click;
        }

        private void BtnSave_Click(object? sender, EventArgs e) {
            // In demo or maintenance mode the handler returns before any validation or request.
            if (ViewHelper.IsDemoOrMaintenance(this, false, false, false, false, false, true)) {
                return;
            }

            // Only null or empty text is rejected; any other text, including spaces, is sent
            // unchanged.
            if (!string.IsNullOrEmpty(tbNewSerial.Text)) {
                StartSaveTask();
            } else {
                DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("warning"), CommonGetTText("field_not_compiled"));
            }

        }
        /// <summary>
        /// Back and Cancel share this handler and discard the typed serial.
        /// </summary>
        private void BtnBack_Click(object? sender, EventArgs e) {
            GoBack();
        }

        public override void OnStart() {
            selectedPetRenronix = pKMClient.WorkSpace.SelectedPetRenronixForProfile;
            // Reads the serial directly, so the workspace must hold a selection before the view
            // starts.
            tvOldSerial.Text = selectedPetRenronix.RenronixSerial;
        }
        public override void OnResume() {
        }
        public override void OnPause() {
        }

        /// <summary>
        /// Removing the handlers keeps a request that finishes later from reaching this destroyed
        /// view.
        /// </summary>
        public override void OnDestroy() {
            if (HTTPPetReplaceRenronixSave != null) {
                HTTPPetReplaceRenronixSave.OnComplete -= HTTPPetReplaceRenronixSave_OnComplete;
                HTTPPetReplaceRenronixSave = null;
            }

            if (HTTPRefreshPetRenronixList != null) {
                HTTPRefreshPetRenronixList.OnComplete -= HTTPRefreshPetRenronixList_OnComplete;
                HTTPRefreshPetRenronixList = null;
            }
        }

        private void StartSaveTask() {
            if (HTTPPetReplaceRenronixSave == null) {
                HTTPPetReplaceRenronixSave = new httpPetReplaceRenronixSave();
                HTTPPetReplaceRenronixSave.OnComplete += HTTPPetReplaceRenronixSave_OnComplete;
            }

            // Both values are set again on every press, so a retry sends the current text.
            HTTPPetReplaceRenronixSave.PetID = selectedPetRenronix.ID;
            HTTPPetReplaceRenronixSave.NewSerial = tbNewSerial.Text;
            StartTask(HTTPPetReplaceRenronixSave, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("saving")));
        }

        private void HTTPPetReplaceRenronixSave_OnComplete(object? sender) {
            RunOnUIThread(() => {
                // A result state other than Success shows nothing. With Success, the boolean Data
                // picks the confirmation or the error alert.
                if (HTTPPetReplaceRenronixSave.Result.State == EXAHTTPResultState.Success) {
                    if (HTTPPetReplaceRenronixSave.Result.Data) {
                        DialogManager.Instance.ShowDialogSingleButton(this, IconsHelper.confirm, CommonGetTText("replace_renronix"), CommonGetTText("operation_completed"), "OK", GoBackAfterUpdate);
                    } else {
                        DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("error"), CommonGetTText("operation_error"));
                    }
                }
            });
        }

         /// <summary>
         /// Passed as the OK action of the confirmation dialog.
         /// </summary>
         public void GoBackAfterUpdate() {
            StartTaskRefreshPetRenronixList();
        }

        private void StartTaskRefreshPetRenronixList() {
            if (HTTPRefreshPetRenronixList == null) {
                HTTPRefreshPetRenronixList = new httpMainLoop();
                HTTPRefreshPetRenronixList.OnComplete += HTTPRefreshPetRenronixList_OnComplete;
            }
            StartTask(HTTPRefreshPetRenronixList, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("tutorial_activity_chart2_title")));
        }

        /// <summary>
        /// The state check runs on the completion thread and only GoBack is moved to the UI thread.
        /// A failed refresh leaves the view open.
        /// </summary>
        private void HTTPRefreshPetRenronixList_OnComplete(object? sender) {
            if (HTTPRefreshPetRenronixList.Result.State == EXAHTTPResultState.Success) {
                RunOnUIThread(() => {
                    GoBack();
                });
            }
        }

        /// <summary>
        /// Binds the layout's widgets by instance name, so they exist before OnCreate attaches the
        /// click handlers.
        /// </summary>
        public vcPetProfileSettingsReplaceRenronix(){
			this.CreateViewComponents();
			this.tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
			this.btnBack = this.FindViewByInstanceName<Button>("btnBack");
			this.tvOldSerial = this.FindViewByInstanceName<TextView>("tvOldSerial");
			this.tbNewSerial = this.FindViewByInstanceName<TextBox>("tbNewSerial");
			this.btnCancel = this.FindViewByInstanceName<Button>("btnCancel");
			this.btnSave = this.FindViewByInstanceName<Button>("btnSave");
			}
    }
}
