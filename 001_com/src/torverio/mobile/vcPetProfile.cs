/*
 * Shows the profile of the pet chosen in the workspace. OnCreate gets the client and wires taps.
 * OnStart copies SelectedPetRenronixForProfile into selectedPetRenronix, draws the page from that
 * data, then starts httpLoadPetDetails, whose completion redraws on the UI thread. UpdateUI is the
 * one redraw path: name, age and weight, the activity row, the three product panels with their
 * service dots, then the photo. A new photo flows from OnPictureTaken through
 * taskPetProfileImageSave back to LoadPetImage, and OnDestroy unhooks both tasks and drops the
 * image handle.
 */
namespace com.torverio.mobile { 
    using System;
    using com.zalvono.ui;
    using com.zalvono.ui.Widgets;
    
    
    public partial class vcPetProfile {
        
        /// <summary>
        /// Set once in OnCreate; OnStart, UpdateUI and the image pick read the workspace and
        /// session through it, so OnCreate must run before them.
        /// </summary>
        private KMClient pKMClient;
        
        /// <summary>
        /// Loader handle for the current photo request; LoadPetImage unhooks it before replacing
        /// it.
        /// </summary>
        private com.zalvono.ui.ILResult pILResult;
        
        /// <summary>
        /// Created lazily by StartLoadTask and reused for every later load.
        /// </summary>
        private httpLoadPetDetails HTTPLoadPetDetails;
        
        /// <summary>
        /// Read from the workspace in OnStart; the handlers use it without null checks, so they
        /// rely on OnStart having run.
        /// </summary>
        private PetRenronix selectedPetRenronix;
        
        /// <summary>
        /// Buffered copy of the received image, kept until the save task succeeds; pBitmapStream
        /// refers to the same object.
        /// </summary>
        private System.IO.MemoryStream pMemoryStream;
        
        private System.IO.Stream pBitmapStream;
        
        /// <summary>
        /// Created on first save and reused; its OnAfterAsync handler is attached only at creation.
        /// </summary>
        private taskPetProfileImageSave TaskPetProfileImageSave;

        public override void OnCreate() {
            this.pKMClient = KMCore.GetClient();
            this.AttachEvents();
        }
        
        /// <summary>
        /// Called once from OnCreate; since += adds handlers, a second call would fire each handler
        /// twice per tap.
        /// </summary>
        private void AttachEvents() {
            this.btnBack.Click += new System.EventHandler(this.BtnBack_Click);
            this.ivPetImage.Click += new System.EventHandler(this.IvChangeImage_Click);
            this.ivChangeImage.Click += new System.EventHandler(this.IvChangeImage_Click);
            this.btnProfile.Click += new System.EventHandler(this.BtnProfile_Click);
            this.btnProfileClick.Click += new System.EventHandler(this.BtnProfile_Click);
            this.btnActivityProfile.Click += new System.EventHandler(this.BtnActivityProfile_Click);
            this.btnActivityProfileClick.Click += new System.EventHandler(this.BtnActivityProfile_Click);
            this.btnLost.Click += new System.EventHandler(this.BtnLost_Click);
            this.panelGPSClick.Click += new System.EventHandler(this.PanelGPSClick_Click);
            this.panelMicroClick.Click += new System.EventHandler(this.PanelMicroClick_Click);
            this.panelQrTagClick.Click += new System.EventHandler(this.PanelQrTagClick_Click);
        }
        
        /// <summary>
        /// The product rows open their pages without checks; UpdateUI hides a row when the pet
        /// lacks that product.
        /// </summary>
        private void PanelQrTagClick_Click(object sender, System.EventArgs e) {
            this.OpenPage(typeof(vcProductQRTag), true);
        }
        
        private void PanelMicroClick_Click(object sender, System.EventArgs e) {
            this.OpenPage(typeof(vcProductMicrochip), true);
        }
        
        private void PanelGPSClick_Click(object sender, System.EventArgs e) {
            this.OpenPage(typeof(vcProductGPS), true);
        }
        
        private void BtnLost_Click(object sender, System.EventArgs e) {
            // A pet already lost opens the reunified page; otherwise the report window opens only
            // when CanReportAsLost, so with both false the tap does nothing.
            if (this.selectedPetRenronix.IsLost) {
                this.OpenPageInNewWindow(typeof(vcReportLostPetReunified));
            }
            else {
                if (this.selectedPetRenronix.CanReportAsLost) {
                    this.OpenWindow(typeof(wndReportLostPet));
                }
            }
        }
        
        private void BtnActivityProfile_Click(object sender, System.EventArgs e) {
            // Ignored while Details is null, the same condition under which StartLoadTask shows a
            // full-page loader.
            if ((this.selectedPetRenronix.Details != null)) {
                this.OpenPageInNewWindow(typeof(vcPetProfileSettingsActivityProfile));
            }
        }
        
        private void BtnProfile_Click(object sender, System.EventArgs e) {
            if ((this.selectedPetRenronix.Details != null)) {
                this.OpenPage(typeof(vcPetProfileEdit));
            }
        }
        
        private void IvChangeImage_Click(object sender, System.EventArgs e) {
            // Demo workspaces get a lock dialog and never reach the picker, so no upload starts.
            if (this.pKMClient.WorkSpace.IsDemo) {
                DialogManager.Instance.ShowDialog_Demo_Lock(this);
                return;
            }
            com.zalvono.ui.PickImageOptions options = new com.zalvono.ui.PickImageOptions();
            // Scaling to 500 by 500 is left to the picker; nothing in this class resizes the
            // image.
            options.ResizeImage = true;
            options.ResizeImageHeight = 500;
            options.ResizeImageWidth = 500;
            this.Pickers.PickImageFromGallery(options);
        }
        
        private void BtnBack_Click(object sender, System.EventArgs e) {
            this.CloseWindow();
        }
        
        public override void OnStart() {
            // Drawing before the load shows the data already held at once; true shows the photo
            // only if the loader already has it, without starting a download.
            this.selectedPetRenronix = this.pKMClient.WorkSpace.SelectedPetRenronixForProfile;
            this.UpdateUI(true);
            this.StartLoadTask();
        }
        
        /// <summary>
        /// Skips the first OnResume so the draw done in OnStart is not repeated; later resumes
        /// redraw and may start the photo download.
        /// </summary>
        private bool IsFirstOnResume = true;
        
        public override void OnResume() {
            if (IsFirstOnResume) {
                this.IsFirstOnResume = false;
                return;
            }
            this.UpdateUI(false);
        }
        
        public override void OnPause() {
        }
        
        /// <summary>
        /// Handlers are unhooked so a task finishing after the page is gone does not call back into
        /// it; the tasks are not cancelled here.
        /// </summary>
        public override void OnDestroy() {
            if ((this.HTTPLoadPetDetails != null)) {
                this.HTTPLoadPetDetails.OnComplete -= this.HTTPLoadPetDetails_OnComplete;
                this.HTTPLoadPetDetails = null;
            }
            if ((this.TaskPetProfileImageSave != null)) {
                this.TaskPetProfileImageSave.OnAfterAsync -= this.TaskPetProfileImageSave_OnAfterAsync;
                this.TaskPetProfileImageSave = null;
            }
            this.pILResult = null;
        }
        
        public override void OnPictureTaken(System.IO.Stream s) {
            base.OnPictureTaken(s);
            int Ris = 0;
            this.pMemoryStream = new System.IO.MemoryStream();
            // Copies in 64 KB chunks until Read returns 0; a 150,000-byte image reads 65,536,
            // 65,536, 18,928, then 0, and the final write adds nothing.
            do {
                byte[] arr = new byte[65536];
                Ris = s.Read(arr, 0, arr.Length);
                this.pMemoryStream.Write(arr, 0, Ris);
            }
            while ((Ris != 0));
            s.Close();
            s.Dispose();
            // Rewinding is needed because the writes left the position at the end, and the save
            // task must read from the start.
            this.pMemoryStream.Position = 0;
            this.pBitmapStream = this.pMemoryStream;
            this.StartPetProfileImageSaveTask();
        }
        
        private void StartPetProfileImageSaveTask() {
            if ((this.TaskPetProfileImageSave == null)) {
                this.TaskPetProfileImageSave = new taskPetProfileImageSave();
                this.TaskPetProfileImageSave.OnAfterAsync += this.TaskPetProfileImageSave_OnAfterAsync;
            }
            // Set on every call because the task object is reused across saves.
            this.TaskPetProfileImageSave.PetID = this.selectedPetRenronix.ID;
            this.TaskPetProfileImageSave.BitmapStream = this.pBitmapStream;
            this.StartTask(this.TaskPetProfileImageSave, DialogManager.Instance.UIOption_Internal_Operation_Progress(this.CommonGetTText("saving")));
        }
        
        private void TaskPetProfileImageSave_OnAfterAsync(object sender) {
            // On success the buffer is released and ImageID and ImageCloudURL change inside
            // BeginEdit/EndEdit, then the photo reloads with downloading allowed so the new image
            // is fetched; on failure only an alert is shown.
            if (this.TaskPetProfileImageSave.ResultOK) {
                this.pMemoryStream.Close();
                this.pMemoryStream.Dispose();
                this.pMemoryStream = null;
                this.pBitmapStream.Close();
                this.pBitmapStream.Dispose();
                this.pBitmapStream = null;
                this.selectedPetRenronix.BeginEdit("Image changed");
                this.selectedPetRenronix.ImageID = this.TaskPetProfileImageSave.ImageResult.ID;
                this.selectedPetRenronix.ImageCloudURL = this.TaskPetProfileImageSave.ImageResult.CloudURL;
                this.selectedPetRenronix.EndEdit();
                this.LoadPetImage(false);
            }
            else {
                this.ShowDialog("Error upload image", "", com.zalvono.ui.enumDialogType.dtAlert);
            }
        }
        
        /// <summary>
        /// If Details is already present, the refresh runs with an error-only option; without it, a
        /// full-page loader covers the page.
        /// </summary>
        private void StartLoadTask() {
            if ((this.HTTPLoadPetDetails == null)) {
                this.HTTPLoadPetDetails = new httpLoadPetDetails();
                this.HTTPLoadPetDetails.OnComplete += this.HTTPLoadPetDetails_OnComplete;
            }
            this.HTTPLoadPetDetails.PetID = this.selectedPetRenronix.ID;
            if ((this.selectedPetRenronix.Details != null)) {
                this.StartTask(this.HTTPLoadPetDetails, DialogManager.Instance.UIOption_Internal_Operation_Only_Error());
            }
            else {
                this.StartTask(this.HTTPLoadPetDetails, DialogManager.Instance.UIOption_Fullpage_Loader(true));
            }
        }
        
        /// <summary>
        /// The redraw touches widgets, so it goes through RunOnUIThread; false lets LoadPetImage
        /// start a download.
        /// </summary>
        private void HTTPLoadPetDetails_OnComplete(object sender) {
            this.RunOnUIThread(() => {
                    this.UpdateUI(false);
            });
        }
        
        /// <summary>
        /// Runs from OnStart, later resumes and the load completion, so each branch sets both the
        /// shown and the hidden state rather than trusting earlier values.
        /// </summary>
        private void UpdateUI(bool imageOnlyIfReady) {
            this.SetText(this.tvName, this.selectedPetRenronix.Name);
            // Any kind other than pkDog gets the cat icon.
            if ((this.selectedPetRenronix.PetKind == com.torverio.mobile.enumPetKind.pkDog)) {
                this.ivActivityProfile.Source.Path = "Resources\\Icons\\PetProfile\\activity_profile_dog.png";
            }
            else {
                this.ivActivityProfile.Source.Path = "Resources\\Icons\\PetProfile\\activity_profile_cat.png";
            }
            if ((this.selectedPetRenronix.Details != null)) {
                // Builds the age text, then adds ", " and the weight in the session's unit only
                // when Weight has a value; without Details tvInfo is left unchanged.
                string ris = "";
                ris = (ris + ViewHelper.GetAgeValue(this, this.selectedPetRenronix.Details.BirthDate));
                if (this.selectedPetRenronix.Details.Weight.HasValue) {
                    ris = (ris + (", " + ViewHelper.GetWeight((float)this.selectedPetRenronix.Details.Weight.Value, this.pKMClient.KMSession.AppSettings.WeightUnit, true)));
                }
                this.tvInfo.Text = ris;
            }
            // The activity row needs a device whose type is not ktFinder.
            if ((this.selectedPetRenronix.HasRenronix && (this.selectedPetRenronix.RenronixType != com.torverio.mobile.enumRenronixType.ktFinder))) {
                this.separatorActivityProfile.IsVisible = true;
                this.btnActivityProfile.IsVisible = true;
            }
            else {
                this.separatorActivityProfile.IsVisible = false;
                this.btnActivityProfile.IsVisible = false;
            }
            if (this.selectedPetRenronix.HasRenronix) {
                this.tvGPSName.Text = this.CommonGetTText("product_gps_name");
                this.tvGPSSerial.Text = this.selectedPetRenronix.RenronixSerial;
                // This flag alone decides the GPS dot: red with service_not_active when set,
                // Secondary with service_active otherwise.
                if (this.selectedPetRenronix.BlockNewActionForSubscription) {
                    this.tvGPSService.Text = this.CommonGetTText("service_not_active");
                    this.circleGPSService.Style.ForeColor = com.torverio.mobile.ColorsUtils.Red;
                }
                else {
                    this.tvGPSService.Text = this.CommonGetTText("service_active");
                    this.circleGPSService.Style.ForeColor = com.torverio.mobile.ColorsUtils.Secondary;
                }
                this.panelGPS.IsVisible = true;
            }
            else {
                this.panelGPS.IsVisible = false;
            }
            if (this.selectedPetRenronix.HasQRTag) {
                // Every tag serial is listed, so tags ABC and DEF show as "ABC, DEF".
                this.tvQrTagSerial.Text = string.Join(", ", System.Linq.Enumerable.Select(this.selectedPetRenronix.QRTags, x => x.SerialNumber));
                // Only Unpaid shows red. Every other payment state counts as active.
                if ((this.selectedPetRenronix.QRTagPaymentState == com.torverio.mobile.enumQRTagPaymentState.Unpaid)) {
                    this.tvQrTagService.Text = this.CommonGetTText("service_not_active");
                    this.circleQrTagService.Style.ForeColor = com.torverio.mobile.ColorsUtils.Red;
                }
                else {
                    this.tvQrTagService.Text = this.CommonGetTText("service_active");
                    this.circleQrTagService.Style.ForeColor = com.torverio.mobile.ColorsUtils.Secondary;
                }
                this.panelQrTag.IsVisible = true;
            }
            else {
                this.panelQrTag.IsVisible = false;
            }
            if (this.selectedPetRenronix.HasMicrochip) {
                this.tvMicroSerial.Text = this.selectedPetRenronix.Microchip;
                // The same rule as the QR tag row, applied to the microchip's own payment state.
                if ((this.selectedPetRenronix.MicrochipPaymentState == com.torverio.mobile.enumMicrochipPaymentState.Unpaid)) {
                    this.tvMicroService.Text = this.CommonGetTText("service_not_active");
                    this.circleMicroService.Style.ForeColor = com.torverio.mobile.ColorsUtils.Red;
                }
                else {
                    this.tvMicroService.Text = this.CommonGetTText("service_active");
                    this.circleMicroService.Style.ForeColor = com.torverio.mobile.ColorsUtils.Secondary;
                }
                this.panelMicro.IsVisible = true;
            }
            else {
                this.panelMicro.IsVisible = false;
            }
            this.LoadPetImage(imageOnlyIfReady);
        }
        
        /// <summary>
        /// ImageID 0 shows the bundled default picture. Otherwise the small image URL is requested:
        /// a Ready result is drawn at once; if it is not ready and imageOnlyIfReady is false,
        /// handlers are attached and the download starts. With true and no ready image, the view
        /// keeps its current picture.
        /// </summary>
        private void LoadPetImage(bool imageOnlyIfReady) {
            // Detaching first keeps an older request from also setting the image, and avoids
            // attaching twice to a result the loader may hand back again.
            if ((this.pILResult != null)) {
                this.pILResult.OnCompletationEvent -= this.pILResult_OnCompletationEvent;
                this.pILResult.OnDownloadError -= this.pILResult_OnDownloadError;
            }
            if ((this == null)) {
                return;
            }
            if ((this.selectedPetRenronix.ImageID == 0)) {
                this.ivPetImage.SourceID = VariablesUtils.DefaultPetImageID;
            }
            else {
                this.pILResult = com.zalvono.ui.ImageLoaderManager.GetInstance(this).GetILResult(ViewHelper.PetImageUrl2(this.selectedPetRenronix, "small"));
                if ((this.pILResult.State == com.zalvono.ui.CurrentState.Ready)) {
                    this.RunOnUIThread(() => {
                            this.ivPetImage.SetBitmap(this.pILResult.Resource);
                    });
                }
                else {
                    if ((imageOnlyIfReady == false)) {
                        this.pILResult.OnCompletationEvent += this.pILResult_OnCompletationEvent;
                        this.pILResult.OnDownloadError += this.pILResult_OnDownloadError;
                        this.pILResult.Start();
                    }
                }
            }
        }
        
        /// <summary>
        /// Errors are only logged; ivPetImage keeps what it showed.
        /// </summary>
        private void pILResult_OnDownloadError(com.zalvono.ui.ILResult result, System.Exception ex) {
            System.Console.WriteLine("viewPetRenronix - Error downloading pet image.");
        }
        
        private void pILResult_OnCompletationEvent(com.zalvono.ui.ILResult result) {
            // Uses the result passed in, not pILResult, which may already refer to a newer
            // request.
            this.RunOnUIThread(() => {
                    this.ivPetImage.SetBitmap(result.Resource);
            });
        }
        
        /// <summary>
        /// Null or empty text shows "-" so the label is never blank.
        /// </summary>
        private void SetText(com.zalvono.ui.Widgets.TextView tv, string Text) {
            if (!string.IsNullOrEmpty(Text)) {
                tv.Text = Text;
            }
            else {
                tv.Text = "-";
            }
        }
        
        /// <summary>
        /// A missing value also shows "-"; a present one uses its ToString.
        /// </summary>
        private void SetText(com.zalvono.ui.Widgets.TextView tv, global::System.Nullable<int> Value) {
            if (Value.HasValue) {
                tv.Text = Value.ToString();
            }
            else {
                tv.Text = "-";
            }
        }
    }
}
