/*
 * Builds and drives one step of a lost-pet report form: a scrolling column with the pet's picture,
 * an image picker button, date, time, country, zip and circumstances fields, and a
 * publish-in-gallery checkbox. The constructor builds the control tree in code and then fetches
 * each interactive control by the InstanceName it was given, so the names in the two places must
 * stay identical. OnCreate fetches the client, starts an empty LostPetReportItem and wires events.
 * The date, country and checkbox handlers write into that report as the user acts, while zip and
 * details are copied from their boxes only when CanGoNextPage runs. UpdateUI, SetLostReport and
 * SetImage are the public ways to show a pet, load an existing report or display a picked image.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System.ComponentModel;
using System.Xml.Serialization;

namespace com.torverio.mobile
{
    /// <summary>
    /// Widget for the lost-report details step; its state lives in LostPetReport and is checked by
    /// CanGoNextPage before the caller moves on.
    /// </summary>
    public class reportLostPetDetails : CustomWidget
    {
        #region Variables

        /// <summary>
        /// Set in OnCreate and read only when the country box gains focus, so it must be set before
        /// that box can be focused.
        /// </summary>
        private KMClient pKMClient = null;
        /// <summary>
        /// The image request for the pet shown last, kept so its completion and error handlers can
        /// be detached when another pet is loaded.
        /// </summary>
        private ILResult pILResult = null;

        /// <summary>
        /// Filled by the constructor from the tree built in CreateViewComponents; each field
        /// matches one InstanceName string assigned there.
        /// </summary>
        protected TextView tvDescription;
        protected ImageView ivPetImage;
        protected Button btnSelectImage;
        protected TextBox tbDateLost;
        protected TextBox tbTimeLost;
        protected TextBox tbCountry;
        protected TextBox tbZip;
        protected TextView tvCircumstances;
        protected TextArea tbDetails;
        protected Panel panelPublishInGallery;
        protected ImageView ivPublishInGallery;

        #endregion

        #region Public Properties

        /// <summary>
        /// XmlIgnore and Browsable(false) keep the report out of XML serialization and the property
        /// browser. The private setter means only OnCreate and SetLostReport replace it, and it
        /// stays null until one of them runs, so methods that read it fail before then.
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        public LostPetReportItem LostPetReport { get; private set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Construction builds the whole view and binds the control fields; no report exists yet,
        /// which waits for OnCreate.
        /// </summary>
        public reportLostPetDetails()
        {
            // Must come first: the lookups below search the tree this call creates, and before it
            // there is nothing to find.
            CreateViewComponents();
            // Each string here must equal the InstanceName set on the matching control in
            // CreateViewComponents, for example "tvDescription" on textDescription.
            tvDescription = this.FindViewByInstanceName<TextView>("tvDescription");
            ivPetImage = this.FindViewByInstanceName<ImageView>("ivPetImage");
            btnSelectImage = this.FindViewByInstanceName<Button>("btnSelectImage");
            tbDateLost = this.FindViewByInstanceName<TextBox>("tbDateLost");
            tbTimeLost = this.FindViewByInstanceName<TextBox>("tbTimeLost");
            tbCountry = this.FindViewByInstanceName<TextBox>("tbCountry");
            tbZip = this.FindViewByInstanceName<TextBox>("tbZip");
            tvCircumstances = this.FindViewByInstanceName<TextView>("tvCircumstances");
            tbDetails = this.FindViewByInstanceName<TextArea>("tbDetails");
            panelPublishInGallery = this.FindViewByInstanceName<Panel>("panelPublishInGallery");
            ivPublishInGallery = this.FindViewByInstanceName<ImageView>("ivPublishInGallery");
        }

        #endregion

        #region Widget Methods

        /// <summary>
        /// Prepares the widget's working state: the client for country lists, a blank report, and
        /// the event wiring.
        /// </summary>
        public override void OnCreate()
        {
            // Kept for TbCountry_OnFocus, which reads the available countries from it each time
            // the country box is focused.
            pKMClient = KMCore.GetClient();
            // Any report given earlier through SetLostReport is replaced here with a blank one, so
            // a report has to be supplied after this call to survive.
            LostPetReport = new LostPetReportItem();

            // Handlers attach only after the report exists, so none of them can run against a null
            // LostPetReport.
            AttachEvents();
        }

        /// <summary>
        /// Handlers are added with +=, not replaced; if this ran twice, each event would call its
        /// handler twice, and the gallery toggle would flip and flip back on one tap.
        /// </summary>
        private void AttachEvents()
        {
            tbDateLost.OnDateSelected         += TbDateLost_OnDateSelected;
            tbCountry.OnFocus                 += TbCountry_OnFocus;
            tbCountry.OnItemSelected          += TbCountry_OnItemSelected;
            // Both the box and the tick image inside it call the same toggle, so a tap on either
            // changes the same flag.
            panelPublishInGallery.Click       += PanelPublishInGallery_Click;
            ivPublishInGallery.Click          += PanelPublishInGallery_Click;
            btnSelectImage.Click              += BtnSelectImage_Click;
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// Stores the picked date in the report as soon as the picker reports it, so CanGoNextPage
        /// does not read the date box text.
        /// </summary>
        private void TbDateLost_OnDateSelected(object sender, System.DateTime date)
        {
            // DateTime.MinValue is treated as no selection; the report keeps whatever date it held
            // before.
            if (date != System.DateTime.MinValue)
                LostPetReport.LostDateTime = date;
        }

        /// <summary>
        /// Opens the gallery picker and returns; it receives no result itself. SetImage is the
        /// method that displays an image supplied to this widget.
        /// </summary>
        private void BtnSelectImage_Click(object sender, System.EventArgs e)
        {
            PickImageOptions options = new PickImageOptions();
            // With resizing on, the picker is asked for a 500 by 500 image instead of the
            // full-size original.
            options.ResizeImage = true;
            options.ResizeImageHeight = 500;
            options.ResizeImageWidth = 500;
            ParentView.Pickers.PickImageFromGallery(options);
        }

        /// <summary>
        /// Acts as a checkbox: each tap flips LostPublishInGallery and redraws the box to match the
        /// new value.
        /// </summary>
        private void PanelPublishInGallery_Click(object sender, System.EventArgs e)
        {
            // The flag changes first, on the caller's thread; the UI action below reads the
            // already flipped value, so one tap from false gives true and shows the tick.
            LostPetReport.LostPublishInGallery = !LostPetReport.LostPublishInGallery;
            // Style and visibility changes are marshalled to the UI thread, since a tap handler is
            // not assumed to run there.
            RunOnUIThread(() =>
            {
                // Checked look: border and fill both take the Secondary colour and the tick image
                // becomes visible.
                if (LostPetReport.LostPublishInGallery)
                {
                    panelPublishInGallery.Style.BorderColor = ColorsUtils.Secondary;
                    panelPublishInGallery.Style.BackColor = ColorsUtils.Secondary;
                    ivPublishInGallery.Layout.Visibility = Visibility.Visible;
                }
                else
                {
                    // Unchecked look: the tick is hidden with Invisible, not Collapse, so it keeps
                    // its space and the box does not change size.
                    panelPublishInGallery.Style.BorderColor = ColorsUtils.Primary_160;
                    panelPublishInGallery.Style.BackColor = ColorsUtils.White;
                    ivPublishInGallery.Layout.Visibility = Visibility.Invisible;
                }
            });
        }

        /// <summary>
        /// Country choices are loaded on focus, not at creation, so the list comes from the client
        /// at the time of use; each focus sets the source again.
        /// </summary>
        private void TbCountry_OnFocus(object sender, OnFocusEventArgs args)
        {
            // Depends on pKMClient, which is assigned in OnCreate; focusing before then would
            // dereference null.
            tbCountry.SetItemsSource(pKMClient.KMEnviroments.AvailableCountries);
        }

        /// <summary>
        /// Stores the chosen country object in the report; the box text is not read later, only
        /// this value.
        /// </summary>
        private void TbCountry_OnItemSelected(object sender, object item)
        {
            // The cast throws InvalidCastException if the list hands back anything other than a
            // KMCountry; a null item stores null, which CanGoNextPage then stops at.
            LostPetReport.LostCountry = (KMCountry)item;
        }

        #endregion

        #region View Methods

        /// <summary>
        /// Fills the view for one pet: name-based texts, then the report fields, then the picture.
        /// </summary>
        public void UpdateUI(PetRenronix selectedPetRenronix)
        {
            // The pet's name is passed as the single argument for the description text; the
            // circumstances line below is built the same way from a different key.
            tvDescription.Text = CommonGetTText("report_lost_pet_details_description", new string[] { selectedPetRenronix.Name });
            tvCircumstances.Text = CommonGetTText("report_lost_pet_details_circumstances", new string[] { selectedPetRenronix.Name });
            // Reads LostPetReport, so OnCreate or SetLostReport must have run before UpdateUI.
            UpdateLostReportInfo();
            // Starts last because it may finish later through a download callback, while the text
            // updates above are done at once.
            LoadPetImage(selectedPetRenronix);
        }

        /// <summary>
        /// Copies the report into the boxes in one direction only; edits typed later in zip and
        /// details are read back by CanGoNextPage.
        /// </summary>
        public void UpdateLostReportInfo()
        {
            // Date and time come from the same LostDateTime value; a blank report shows its
            // default DateTime, and the time box is filled though CreateViewComponents collapses
            // it.
            this.tbDateLost.Text = LostPetReport.LostDateTime.ToShortDateString();
            this.tbTimeLost.Text = LostPetReport.LostDateTime.ToShortTimeString();
            // A report with no country shows an empty box instead of throwing on LostCountry.Name.
            this.tbCountry.Text = LostPetReport.LostCountry != null ? LostPetReport.LostCountry.Name : "";
            // Zip and circumstances are shown as stored; the gallery checkbox is not touched here
            // and changes its look only in PanelPublishInGallery_Click.
            this.tbZip.Text = LostPetReport.LostZipCode;
            this.tbDetails.Text = LostPetReport.LostCircumstances;
        }

        /// <summary>
        /// Loads a report to edit; a null argument would throw inside UpdateLostReportInfo, which
        /// reads its fields.
        /// </summary>
        public void SetLostReport(LostPetReportItem existingLostReport)
        {
            // The widget keeps this same object and writes into it from its handlers and
            // CanGoNextPage.
            this.LostPetReport = existingLostReport;
            UpdateLostReportInfo();
        }

        /// <summary>
        /// Shows the pet's picture either from the default image, from a request that is already
        /// finished, or when its download completes.
        /// </summary>
        private void LoadPetImage(PetRenronix selectedPetRenronix)
        {
            // Detaching the previous request's handlers stops a late download for an earlier pet
            // from drawing over the new one. Removing newly created delegates works because
            // delegates to the same method on the same instance compare equal.
            if (pILResult != null)
            {
                pILResult.OnCompletationEvent -= new OnCompletationHandler(pILResult_OnCompletationEvent);
                pILResult.OnDownloadError -= new OnDownloadErrorHandler(pILResult_OnDownloadError);
            }

            // ImageID 0 means no stored picture: the default image is shown and no request is
            // made, and pILResult keeps the old, now detached request.
            if (selectedPetRenronix.ImageID == 0)
            {
                this.ivPetImage.SourceID = VariablesUtils.DefaultPetImageID;
                return;
            }

            // The "small" variant of the pet's image URL is requested through the image loader
            // tied to ParentView.
            pILResult = ImageLoaderManager.GetInstance(ParentView).GetILResult(ViewHelper.PetImageUrl2(selectedPetRenronix, "small"));
            // A request in the Ready state already holds its bitmap, so it is drawn at once and no
            // handlers are attached.
            if (pILResult.State == CurrentState.Ready)
            {
                RunOnUIThread(() =>
                {
                    this.ivPetImage.SetBitmap(pILResult.Resource);
                });
            }
            else
            {
                // Handlers are attached before Start is called, so they are in place for any event
                // the started request raises.
                pILResult.OnCompletationEvent += new OnCompletationHandler(pILResult_OnCompletationEvent);
                pILResult.OnDownloadError += new OnDownloadErrorHandler(pILResult_OnDownloadError);
                pILResult.Start();
            }
        }

        /// <summary>
        /// A failed download is only written to the console; the image view keeps whatever it
        /// showed before, such as the default image.
        /// </summary>
        private void pILResult_OnDownloadError(ILResult result, System.Exception ex)
        {
            System.Console.WriteLine("viewPetRenronix - Error downloading pet image.");
        }

        /// <summary>
        /// Draws the finished download; it uses the result passed in instead of the pILResult
        /// field.
        /// </summary>
        private void pILResult_OnCompletationEvent(ILResult result)
        {
            // The completion callback's thread is not assumed, so the bitmap is set on the UI
            // thread.
            RunOnUIThread(() =>
            {
                this.ivPetImage.SetBitmap(result.Resource);
            });
        }

        /// <summary>
        /// Shows an image supplied as a stream in the pet picture slot; it does not change
        /// LostPetReport.
        /// </summary>
        public void SetImage(System.IO.Stream pBitmapStream)
        {
            // Rewinds so the whole image is read even if the caller has already read or written
            // the stream; a stream that cannot seek throws NotSupportedException here.
            pBitmapStream.Position = 0;
            // The stream is read inside this UI-thread action, so it has to stay open until that
            // action has run.
            RunOnUIThread(() =>
            {
                this.ivPetImage.SetBitmapFromStream("tmpPet", pBitmapStream, true);
            });
        }

        /// <summary>
        /// Returns whether this step's input is complete, checking in order date, country, zip and
        /// details and stopping at the first check that reports a nonzero result.
        /// </summary>
        public bool CanGoNextPage()
        {
            // Zip and details have no change handlers, so their box texts are copied into the
            // report here, before the checks read them; date and country were stored by their
            // handlers.
            this.LostPetReport.LostZipCode = this.tbZip.Text;
            // Example: with a date set but no country picked, the second check returns nonzero,
            // the method returns false, and the zip and details checks do not run.
            this.LostPetReport.LostCircumstances = this.tbDetails.Text;
            // Check fields
            if (FieldsChecker.CheckIsNullObject(this.LostPetReport.LostDateTime, this.tbDateLost) != 0)
                return false;

            if (FieldsChecker.CheckIsNullObject(this.LostPetReport.LostCountry, this.tbCountry) != 0)
                return false;

            if (FieldsChecker.CheckSimpleText(this.LostPetReport.LostZipCode, this.tbZip) != 0)
                return false;

            if (FieldsChecker.CheckSimpleText(this.LostPetReport.LostCircumstances, this.tbDetails) != 0)
                return false;

            // Reached only when all four checks returned 0.
            return true;
        }
        #endregion

        #region View Layout

        /// <summary>
        /// Builds the whole tree in code: RootView holds a ScrollView, which holds one vertical
        /// LinearLayout; controls appear top to bottom in the order they are added.
        /// </summary>
        private void CreateViewComponents()
        {
            // Layout is suspended while children are created and resumed at the end, and each
            // child below is resumed before it is added, so partial states are not laid out.
            RootView.SuspendLayout();
            // The design options record the reference screen of 320 by 568 in portrait that the
            // sizes below were set against.
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "iPhone5S";
            DesignOptions.DesignWidth = 320;
            DesignOptions.DesignHeight = 568;
            DesignOptions.DesignOrientation = "Portrait";
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            // Rows size to their content, which lets the scroll view grow with the column inside
            // it.
            RowDynamicHeight = true;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0;

            // The scroll view lets the column scroll when it is taller than the screen, for
            // example when the keyboard is shown.
            ScrollView scrollRoot = new ScrollView();
            scrollRoot.SuspendLayout();
            scrollRoot.ClipChildren = true;
            scrollRoot.ContentOffsetX = 0;
            scrollRoot.ContentOffsetY = 0;
            scrollRoot.IsLoading = false;
            scrollRoot.CloseKeyboardOnTap = true;
            scrollRoot.LoadingPerc = 0;

            // Vertical orientation stacks every field below the previous one; the content margins
            // are set near the end, before it is resumed.
            LinearLayout layoutContent = new LinearLayout();
            layoutContent.SuspendLayout();
            layoutContent.ClipChildren = true;
            layoutContent.Orientation = Orientation.Vertical;
            layoutContent.IsLoading = false;
            layoutContent.CloseKeyboardOnTap = true;
            layoutContent.LoadingPerc = 0;

            // Description
            TextView textDescription = new TextView();
            textDescription.SuspendLayout();
            textDescription.Text = "";
            textDescription.TextCase = enumTextCase.tcCapitalize;
            textDescription.NoWrap = false;
            textDescription.MultiLanguage = true;
            // Left empty here and filled by UpdateUI with the pet's name through the description
            // key.
            textDescription.InstanceName = "tvDescription";
            textDescription.Layout.Row = 2;
            textDescription.Style.ForeColor = new ARGBColor(255, 34, 30, 32);
            textDescription.Style.ForeColor2 = null;
            textDescription.Style.HintColor = null;
            textDescription.Style.Opacity = 1;
            textDescription.Style.TextAlignment = TextAlignment.Left;
            textDescription.Style.FontSize = 8;
            textDescription.ResumeLayout(true);
            layoutContent.Children.Add(textDescription);

            // Profile image label
            TextView textProfileImage = new TextView();
            textProfileImage.SuspendLayout();
            // Labels hold key strings with MultiLanguage set, and an empty InstanceName because no
            // code looks them up.
            textProfileImage.Text = "report_lost_pet_details_profile_image";
            textProfileImage.TextCase = enumTextCase.tcCapitalize;
            textProfileImage.NoWrap = false;
            textProfileImage.AutoSize = false;
            textProfileImage.MultiLanguage = true;
            textProfileImage.InstanceName = "";
            textProfileImage.Layout.Row = 2;
            textProfileImage.Style.ForeColor = new ARGBColor(200, 34, 30, 32);
            textProfileImage.Style.ForeColor2 = null;
            textProfileImage.Style.HintColor = null;
            textProfileImage.Style.Opacity = 1;
            textProfileImage.Style.TextAlignment = TextAlignment.Left;
            textProfileImage.Style.FontSize = 7;
            textProfileImage.ResumeLayout(true);
            layoutContent.Children.Add(textProfileImage);

            // Pet image
            ImageView imagePet = new ImageView();
            imagePet.SuspendLayout();
            imagePet.Source = null;
            imagePet.RenderBackColor = null;
            // The default picture is shown until LoadPetImage or SetImage replaces it.
            imagePet.SourceID = "default_pet";
            imagePet.ScaleMode = enumScaleMode.smScale;
            // Circle masking combined with the fixed 140 by 140 size shows the picture as a round
            // image.
            imagePet.MaskMode = enumMaskMode.mmCircle;
            imagePet.InstanceName = "ivPetImage";
            imagePet.Layout.Width = 140;
            imagePet.Layout.Height = 140;
            imagePet.Layout.Margin.Top = 6;
            imagePet.Layout.Margin.Bottom = 6;
            imagePet.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            imagePet.Layout.VerticalAlignment = VerticalAlignment.Top;
            imagePet.Style.ForeColor2 = null;
            imagePet.Style.HintColor = null;
            imagePet.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            imagePet.Style.Opacity = 1;
            imagePet.Style.CornerRadius = 4;
            imagePet.ResumeLayout(true);
            layoutContent.Children.Add(imagePet);

            // Select image button
            Button buttonSelectImage = new Button();
            buttonSelectImage.SuspendLayout();
            // The title is set both on the button and on its NormalState; the state's title
            // carries the MultiLanguage and capitalization settings.
            buttonSelectImage.Title = "report_lost_pet_details_replace_image";
            buttonSelectImage.IconMargin.Top = 4;
            buttonSelectImage.IconMargin.Right = 4;
            buttonSelectImage.IconMargin.Bottom = 4;
            buttonSelectImage.IconMargin.Left = 4;
            buttonSelectImage.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            buttonSelectImage.ContentVerticalAlignment = VerticalAlignment.Stretch;
            buttonSelectImage.State = enumCurrentState.csNormal;
            buttonSelectImage.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            buttonSelectImage.NormalState.Title = "report_lost_pet_details_replace_image";
            buttonSelectImage.NormalState.MultiLanguage = true;
            buttonSelectImage.NormalState.TextCase = enumTextCase.tcCapitalize;
            buttonSelectImage.NormalState.Icon = null;
            buttonSelectImage.NormalState.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
            buttonSelectImage.NormalState.Style.ForeColor2 = null;
            buttonSelectImage.NormalState.Style.HintColor = null;
            buttonSelectImage.NormalState.Style.BackColor = new ARGBColor(255, 30, 54, 79);
            buttonSelectImage.NormalState.Style.Opacity = 1;
            buttonSelectImage.NormalState.Style.TextAlignment = TextAlignment.Left;
            buttonSelectImage.NormalState.Style.FontSize = 7;
            buttonSelectImage.NormalState.Style.FontWeight = enumFontWeights.fwBold;
            buttonSelectImage.NormalState.Style.CornerRadius = 16;
            buttonSelectImage.DisabledState.Icon = null;
            buttonSelectImage.DisabledState.Style.ForeColor2 = null;
            buttonSelectImage.DisabledState.Style.HintColor = null;
            buttonSelectImage.DisabledState.Style.Opacity = 1;
            buttonSelectImage.HighlightedState.Icon = null;
            buttonSelectImage.HighlightedState.Style.ForeColor2 = null;
            buttonSelectImage.HighlightedState.Style.HintColor = null;
            buttonSelectImage.HighlightedState.Style.Opacity = 1;
            buttonSelectImage.SelectedState.Icon = null;
            buttonSelectImage.SelectedState.Style.ForeColor2 = null;
            buttonSelectImage.SelectedState.Style.HintColor = null;
            buttonSelectImage.SelectedState.Style.Opacity = 1;
            buttonSelectImage.ImagePosition = enumImagePosition.ipTop;
            buttonSelectImage.IconScale = enumScaleMode.smScale;
            buttonSelectImage.ImageSize = 32;
            // Text style means the button draws its title; ImageSize and icon margins apply only
            // if an icon is set, and every state's icon is null here.
            buttonSelectImage.ButtonStyle = enumButtonStyle.bsText;
            buttonSelectImage.CloseKeyboardOnTap = true;
            buttonSelectImage.IsLoading = false;
            buttonSelectImage.LoadingPerc = 0;
            // Matched by the btnSelectImage lookup in the constructor, which ties the button to
            // BtnSelectImage_Click.
            buttonSelectImage.InstanceName = "btnSelectImage";
            buttonSelectImage.Layout.Width = 124;
            buttonSelectImage.Layout.Height = 34;
            buttonSelectImage.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            buttonSelectImage.ResumeLayout(true);
            layoutContent.Children.Add(buttonSelectImage);

            // Image note
            TextView textImageAsterisk = new TextView();
            textImageAsterisk.SuspendLayout();
            textImageAsterisk.Text = "report_lost_pet_details_image_asterisk";
            textImageAsterisk.TextCase = enumTextCase.tcCapitalize;
            textImageAsterisk.NoWrap = false;
            textImageAsterisk.AutoSize = false;
            textImageAsterisk.MultiLanguage = true;
            textImageAsterisk.InstanceName = "";
            textImageAsterisk.Layout.Row = 2;
            textImageAsterisk.Layout.Margin.Top = 6;
            textImageAsterisk.Layout.Margin.Bottom = 6;
            textImageAsterisk.Style.ForeColor = new ARGBColor(200, 34, 30, 32);
            textImageAsterisk.Style.ForeColor2 = null;
            textImageAsterisk.Style.HintColor = null;
            textImageAsterisk.Style.Opacity = 1;
            textImageAsterisk.Style.TextAlignment = TextAlignment.Left;
            textImageAsterisk.Style.FontSize = 7;
            textImageAsterisk.ResumeLayout(true);
            layoutContent.Children.Add(textImageAsterisk);

            // Date lost
            TextView textDateLost = new TextView();
            textDateLost.SuspendLayout();
            textDateLost.Text = "report_lost_pet_details_date_lost";
            textDateLost.TextCase = enumTextCase.tcCapitalize;
            textDateLost.AutoSize = false;
            textDateLost.MultiLanguage = true;
            textDateLost.InstanceName = "";
            textDateLost.Layout.Row = 2;
            textDateLost.Style.ForeColor = new ARGBColor(200, 34, 30, 32);
            textDateLost.Style.ForeColor2 = null;
            textDateLost.Style.HintColor = null;
            textDateLost.Style.Opacity = 1;
            textDateLost.Style.FontSize = 7;
            textDateLost.ResumeLayout(true);
            layoutContent.Children.Add(textDateLost);

            TextBox textBoxDateLost = new TextBox();
            textBoxDateLost.SuspendLayout();
            textBoxDateLost.Text = "";
            textBoxDateLost.IconVisible = false;
            textBoxDateLost.IconSource = null;
            textBoxDateLost.NoWrap = true;
            textBoxDateLost.IsPassword = false;
            textBoxDateLost.HideKeyboard = false;
            textBoxDateLost.MultiLine = false;
            textBoxDateLost.HintMultilanguage = false;
            textBoxDateLost.InputType = enumInputType.itDateShort;
            // The date input type is what lets this box raise OnDateSelected, which AttachEvents
            // hooks.
            textBoxDateLost.InstanceName = "tbDateLost";
            textBoxDateLost.Layout.Height = 40;
            textBoxDateLost.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
            textBoxDateLost.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            textBoxDateLost.Style.ForeColor2 = null;
            textBoxDateLost.Style.HintColor = new ARGBColor(120, 57, 65, 55);
            textBoxDateLost.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            textBoxDateLost.Style.Opacity = 1;
            textBoxDateLost.Style.FontSize = 10;
            textBoxDateLost.Style.CornerRadius = 20;
            textBoxDateLost.ResumeLayout(true);
            layoutContent.Children.Add(textBoxDateLost);

            // Time lost
            TextView textTimeLost = new TextView();
            textTimeLost.SuspendLayout();
            textTimeLost.Text = "report_lost_pet_details_time_lost";
            textTimeLost.TextCase = enumTextCase.tcCapitalize;
            textTimeLost.AutoSize = false;
            textTimeLost.MultiLanguage = true;
            textTimeLost.InstanceName = "";
            textTimeLost.Layout.Row = 2;
            textTimeLost.Layout.Margin.Top = 8;
            // The time label and its box both start collapsed, so they take no space;
            // UpdateLostReportInfo still fills the box.
            textTimeLost.Layout.Visibility = Visibility.Collapse;
            textTimeLost.Style.ForeColor = new ARGBColor(200, 34, 30, 32);
            textTimeLost.Style.ForeColor2 = null;
            textTimeLost.Style.HintColor = null;
            textTimeLost.Style.Opacity = 1;
            textTimeLost.Style.FontSize = 7;
            textTimeLost.ResumeLayout(true);
            layoutContent.Children.Add(textTimeLost);

            TextBox textBoxTimeLost = new TextBox();
            textBoxTimeLost.SuspendLayout();
            textBoxTimeLost.Text = "";
            textBoxTimeLost.IconVisible = false;
            textBoxTimeLost.IconSource = null;
            textBoxTimeLost.NoWrap = true;
            textBoxTimeLost.IsPassword = false;
            textBoxTimeLost.HideKeyboard = false;
            textBoxTimeLost.MultiLine = false;
            textBoxTimeLost.HintMultilanguage = false;
            textBoxTimeLost.InputType = enumInputType.itTimeShort;
            textBoxTimeLost.InstanceName = "tbTimeLost";
            textBoxTimeLost.Layout.Height = 40;
            textBoxTimeLost.Layout.Visibility = Visibility.Collapse;
            textBoxTimeLost.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
            textBoxTimeLost.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            textBoxTimeLost.Style.ForeColor2 = null;
            textBoxTimeLost.Style.HintColor = new ARGBColor(120, 57, 65, 55);
            textBoxTimeLost.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            textBoxTimeLost.Style.Opacity = 1;
            textBoxTimeLost.Style.FontSize = 10;
            textBoxTimeLost.Style.CornerRadius = 20;
            textBoxTimeLost.ResumeLayout(true);
            layoutContent.Children.Add(textBoxTimeLost);

            // Country
            TextView textCountry = new TextView();
            textCountry.SuspendLayout();
            // The label key marks country as not mandatory, but CanGoNextPage still refuses to
            // continue without one.
            textCountry.Text = "country_not_mandatory";
            textCountry.TextCase = enumTextCase.tcCapitalize;
            textCountry.AutoSize = false;
            textCountry.MultiLanguage = true;
            textCountry.InstanceName = "";
            textCountry.Layout.Margin.Top = 8;
            textCountry.Style.ForeColor = new ARGBColor(200, 34, 30, 32);
            textCountry.Style.ForeColor2 = null;
            textCountry.Style.HintColor = null;
            textCountry.Style.Opacity = 1;
            textCountry.Style.FontSize = 7;
            textCountry.ResumeLayout(true);
            layoutContent.Children.Add(textCountry);

            TextBox textBoxCountry = new TextBox();
            textBoxCountry.SuspendLayout();
            textBoxCountry.Text = "";
            textBoxCountry.IconVisible = false;
            textBoxCountry.IconSource = null;
            textBoxCountry.NoWrap = true;
            textBoxCountry.IsPassword = false;
            textBoxCountry.HideKeyboard = false;
            textBoxCountry.MultiLine = false;
            textBoxCountry.HintMultilanguage = false;
            // List input makes the box offer choices from the source that TbCountry_OnFocus sets,
            // and report picks through OnItemSelected.
            textBoxCountry.InputType = enumInputType.itList;
            textBoxCountry.InstanceName = "tbCountry";
            textBoxCountry.Layout.Col = 1;
            textBoxCountry.Layout.Height = 40;
            textBoxCountry.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
            textBoxCountry.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            textBoxCountry.Style.ForeColor2 = null;
            textBoxCountry.Style.HintColor = new ARGBColor(120, 57, 65, 55);
            textBoxCountry.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            textBoxCountry.Style.Opacity = 1;
            textBoxCountry.Style.FontSize = 10;
            textBoxCountry.Style.CornerRadius = 20;
            textBoxCountry.ResumeLayout(true);
            layoutContent.Children.Add(textBoxCountry);

            // Zip
            TextView textZip = new TextView();
            textZip.SuspendLayout();
            textZip.Text = "report_lost_pet_details_zip";
            textZip.TextCase = enumTextCase.tcCapitalize;
            textZip.AutoSize = false;
            textZip.MultiLanguage = true;
            textZip.InstanceName = "";
            textZip.Layout.Row = 6;
            textZip.Layout.Margin.Top = 8;
            textZip.Style.ForeColor = new ARGBColor(200, 34, 30, 32);
            textZip.Style.ForeColor2 = null;
            textZip.Style.HintColor = null;
            textZip.Style.Opacity = 1;
            textZip.Style.FontSize = 7;
            textZip.ResumeLayout(true);
            layoutContent.Children.Add(textZip);

            TextBox textBoxZip = new TextBox();
            textBoxZip.SuspendLayout();
            textBoxZip.Text = "";
            textBoxZip.IconVisible = false;
            textBoxZip.IconSource = null;
            textBoxZip.NoWrap = true;
            textBoxZip.IsPassword = false;
            textBoxZip.HideKeyboard = false;
            textBoxZip.MultiLine = false;
            textBoxZip.HintMultilanguage = false;
            // Number input only sets the keyboard style; CanGoNextPage reads the box as text and
            // stores it as such.
            textBoxZip.InputType = enumInputType.itNumber;
            textBoxZip.InstanceName = "tbZip";
            textBoxZip.Layout.Col = 1;
            textBoxZip.Layout.Height = 40;
            textBoxZip.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
            textBoxZip.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            textBoxZip.Style.ForeColor2 = null;
            textBoxZip.Style.HintColor = new ARGBColor(120, 57, 65, 55);
            textBoxZip.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            textBoxZip.Style.Opacity = 1;
            textBoxZip.Style.FontSize = 10;
            textBoxZip.Style.CornerRadius = 20;
            textBoxZip.ResumeLayout(true);
            layoutContent.Children.Add(textBoxZip);

            // Circumstances
            TextView textCircumstances = new TextView();
            textCircumstances.SuspendLayout();
            // Holds a single space until UpdateUI replaces it with the circumstances text built
            // from the pet's name.
            textCircumstances.Text = " ";
            textCircumstances.TextCase = enumTextCase.tcCapitalize;
            textCircumstances.NoWrap = false;
            textCircumstances.MultiLanguage = true;
            textCircumstances.InstanceName = "tvCircumstances";
            textCircumstances.Layout.Row = 2;
            textCircumstances.Layout.Margin.Top = 12;
            textCircumstances.Style.ForeColor = new ARGBColor(200, 34, 30, 32);
            textCircumstances.Style.ForeColor2 = null;
            textCircumstances.Style.HintColor = null;
            textCircumstances.Style.Opacity = 1;
            textCircumstances.Style.TextAlignment = TextAlignment.Left;
            textCircumstances.Style.FontSize = 7;
            textCircumstances.ResumeLayout(true);
            layoutContent.Children.Add(textCircumstances);

            TextArea textAreaDetails = new TextArea();
            textAreaDetails.SuspendLayout();
            textAreaDetails.Text = "";
            textAreaDetails.HideKeyboard = false;
            textAreaDetails.HintMultilanguage = false;
            textAreaDetails.InstanceName = "tbDetails";
            // Minimum height keeps the free-text area usable while empty; its text is read back
            // only in CanGoNextPage.
            textAreaDetails.Layout.MinHeight = 100;
            textAreaDetails.Layout.Padding.Top = 5;
            textAreaDetails.Layout.Padding.Right = 5;
            textAreaDetails.Layout.Padding.Bottom = 5;
            textAreaDetails.Layout.Padding.Left = 5;
            textAreaDetails.Style.ForeColor2 = null;
            textAreaDetails.Style.HintColor = null;
            textAreaDetails.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            textAreaDetails.Style.Opacity = 1;
            textAreaDetails.Style.FontSize = 8;
            textAreaDetails.Style.CornerRadius = 20;
            textAreaDetails.ResumeLayout(true);
            layoutContent.Children.Add(textAreaDetails);

            // Publish in gallery
            GridView gridPublish = new GridView();
            // Two columns: a fixed 26-unit column for the check box and a star column that takes
            // the rest for the agreement text.
            gridPublish.SuspendLayout();
            gridPublish.ShowCellGrid = false;
            ColDefinition colCheck = new ColDefinition();
            colCheck.Width = new GridLength(26, GridLengthType.DependantPixel);
            gridPublish.ColDefinitions.Add(colCheck);
            ColDefinition colText = new ColDefinition();
            colText.Width = new GridLength(1, GridLengthType.Star);
            gridPublish.ColDefinitions.Add(colText);
            gridPublish.ClipChildren = true;
            gridPublish.IsLoading = false;
            gridPublish.CloseKeyboardOnTap = true;
            gridPublish.LoadingPerc = 0;

            Panel panelCheck = new Panel();
            panelCheck.SuspendLayout();
            panelCheck.ClipChildren = true;
            panelCheck.IsLoading = false;
            panelCheck.CloseKeyboardOnTap = true;
            panelCheck.LoadingPerc = 0;

            ImageView imageTick = new ImageView();
            imageTick.SuspendLayout();
            // The tick image is loaded from a file path in the app resources, not by source ID
            // like the pet picture.
            imageTick.Source = new FileReference();
            imageTick.Source.Path = "Resources\\Icons\\tick.png";
            imageTick.RenderBackColor = null;
            imageTick.ScaleMode = enumScaleMode.smScale;
            imageTick.InstanceName = "ivPublishInGallery";
            // Starts hidden; PanelPublishInGallery_Click shows or hides it to reflect
            // LostPublishInGallery.
            imageTick.Layout.Visibility = Visibility.Invisible;
            imageTick.ResumeLayout(true);
            panelCheck.Children.Add(imageTick);

            // The panel's InstanceName is set after its tick child is added; both names are used
            // by constructor lookups.
            panelCheck.InstanceName = "panelPublishInGallery";
            panelCheck.Layout.Width = 20;
            panelCheck.Layout.Height = 20;
            panelCheck.Style.BorderColor = new ARGBColor(160, 57, 65, 55);
            panelCheck.Style.ForeColor2 = null;
            panelCheck.Style.HintColor = null;
            panelCheck.Style.BackColor = new ARGBColor(128, 255, 255, 255);
            panelCheck.Style.Opacity = 1;
            panelCheck.Style.BorderWidth = new Thickness();
            panelCheck.Style.BorderWidth.Top = 1;
            panelCheck.Style.BorderWidth.Right = 1;
            panelCheck.Style.BorderWidth.Bottom = 1;
            panelCheck.Style.BorderWidth.Left = 1;
            panelCheck.Style.CornerRadius = 4;
            panelCheck.ResumeLayout(true);
            gridPublish.Children.Add(panelCheck);

            TextView textAgreement = new TextView();
            textAgreement.SuspendLayout();
            textAgreement.Text = "report_lost_pet_details_agreement";
            textAgreement.TextCase = enumTextCase.tcCapitalize;
            textAgreement.NoWrap = false;
            textAgreement.MultiLanguage = true;
            // Column 1 places the agreement text beside the check box, which takes the default
            // first column.
            textAgreement.Layout.Col = 1;
            textAgreement.Layout.Margin.Right = 5;
            textAgreement.Layout.Margin.Left = 5;
            textAgreement.Layout.VerticalAlignment = VerticalAlignment.Center;
            textAgreement.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            textAgreement.Style.ForeColor2 = null;
            textAgreement.Style.HintColor = null;
            textAgreement.Style.Opacity = 1;
            textAgreement.Style.FontSize = 8;
            textAgreement.ResumeLayout(true);
            gridPublish.Children.Add(textAgreement);

            gridPublish.Layout.MinHeight = 30;
            gridPublish.Layout.Margin.Top = 10;
            // The large bottom margin leaves scrollable space under the last control.
            gridPublish.Layout.Margin.Bottom = 100;
            gridPublish.ResumeLayout(true);
            layoutContent.Children.Add(gridPublish);

            // A 20-unit margin on every side insets all fields from the screen edges.
            layoutContent.Layout.Margin.Top = 20;
            layoutContent.Layout.Margin.Right = 20;
            layoutContent.Layout.Margin.Bottom = 20;
            layoutContent.Layout.Margin.Left = 20;
            layoutContent.Layout.VerticalAlignment = VerticalAlignment.Top;
            layoutContent.ResumeLayout(true);
            scrollRoot.Children.Add(layoutContent);
            scrollRoot.ResumeLayout(true);

            // The built tree is attached to RootView only after every inner container has been
            // resumed.
            RootView.Children.Add(scrollRoot);
            RootView.RowDynamicHeight = true;
            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0;
            // Resumed last, after all content is in place, so the first full layout covers the
            // finished tree.
            RootView.ResumeLayout(true);
        }

        #endregion
    }
}
