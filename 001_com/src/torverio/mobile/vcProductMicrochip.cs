/*
 * Shows one pet's microchip screen: the chip number, whether the service is active, and a payment
 * banner whose button opens a payment link while the chip is unpaid. The constructor builds the
 * whole control tree in code, then looks up the controls it needs by instance name. OnCreate
 * fetches the client and wires the two buttons. OnStart reads the selected pet from the client's
 * workspace and refreshes the title, banner, service text, dot colour and number. The selected pet
 * is shared by the refresh and the pay handler, so OnStart must set it before either one runs.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using Android.App;

namespace com.torverio.mobile
{
    public class vcProductMicrochip : BaseView
    {
        /// <summary>
        /// Obtained in OnCreate; its WorkSpace supplies the pet to show each time the screen
        /// starts.
        /// </summary>
        private KMClient pKMClient;
        /// <summary>
        /// Replaced on every OnStart and read by UpdateUI and BtnPay_Click; as a field it is null
        /// until the first OnStart assigns it.
        /// </summary>
        private PetRenronix selectedPetRenronix;

        /// <summary>
        /// These control fields are filled by the constructor's name lookups; each string passed
        /// there must match the InstanceName given to the control in CreateViewComponents.
        /// </summary>
        protected TextView tvTitle;
        protected Button btnBack;
        protected GridView gvPay;
        protected TextView tvPay;
        protected Button btnPay;
        protected TextView tvNumber;
        protected Circle circleService;
        protected TextView tvService;

        public override void OnCreate()
        {
            // OnStart reads the selected pet through this client, so it has to be assigned here
            // before the screen starts.
            pKMClient = KMCore.GetClient();
                        
            // Depends on btnBack and btnPay having been resolved by the constructor; each += adds
            // one more handler, so this is meant to run once per created screen.
            AttachEvents();                        
        }

        private void AttachEvents()
        {
            btnBack.Click += BtnBack_Click;
            btnPay.Click += BtnPay_Click;
        }

        /// <summary>
        /// Opens the selected pet's microchip payment link; a null or empty URL makes the tap do
        /// nothing and shows no message.
        /// </summary>
        private void BtnPay_Click(object? sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(selectedPetRenronix.MicrochipPaymentURL))
            {
                OpenUrl(selectedPetRenronix.MicrochipPaymentURL);
            }
        }

        private void BtnBack_Click(object? sender, EventArgs e)
        {
            GoBack();
        }

        /// <summary>
        /// The selection is read on every start, not once, so returning to this screen after
        /// another pet was chosen shows that pet's chip and payment state.
        /// </summary>
        public override void OnStart()
        {
            selectedPetRenronix = pKMClient.WorkSpace.SelectedPetRenronixForProfile;            
            UpdateUI();            
        }

        public override void OnResume()
        {
            
        }

        public override void OnPause()
        {

        }        

        public override void OnDestroy()
        {

        }

        /// <summary>
        /// Overwrites the texts, colour and banner visibility set in CreateViewComponents with the
        /// selected pet's data; all writes are wrapped in RunOnUIThread so the controls are only
        /// touched on the UI thread.
        /// </summary>
        private void UpdateUI()
        {
            RunOnUIThread(() =>
            {
                // The pet name is passed into the localized title text, and the result is
                // uppercased with invariant rules, so a device set to a Turkish locale still turns
                // "i" into "I" rather than a dotted capital.
                tvTitle.Text = CommonGetTText("microchip_of", selectedPetRenronix.Name).ToUpperInvariant();

                // Only the Unpaid state counts as unpaid; every other state hides the banner and
                // shows the service as active.
                if (selectedPetRenronix.MicrochipPaymentState == enumMicrochipPaymentState.Unpaid)
                {
                    // This reads the pet name from the pet stored for the profile, like the title
                    // and the rest of the screen.
                    tvPay.Text = CommonGetTText("microchip_onetime_pay", selectedPetRenronix.Name);
                    // The banner starts collapsed in CreateViewComponents, so it appears only
                    // after this branch has run.
                    gvPay.IsVisible = true;
                    tvService.Text = CommonGetTText("service_not_active");
                    // A red dot marks the inactive service beside the number.
                    circleService.Style.ForeColor = ColorsUtils.Red;
                }
                else
                {
                    // Hidden explicitly on every refresh because OnStart can run again after an
                    // earlier unpaid refresh had made the banner visible.
                    gvPay.IsVisible = false;
                    tvService.Text = CommonGetTText("service_active");
                    circleService.Style.ForeColor = ColorsUtils.Secondary;
                }

                // The chip value is shown as stored, with no formatting, replacing the design text
                // given to tvNumber.
                tvNumber.Text = selectedPetRenronix.Microchip;

            });
        }

        /// <summary>
        /// Order matters here: CreateViewComponents must add every control to RootView before these
        /// lookups search for them by name.
        /// </summary>
        public vcProductMicrochip()
        {
            CreateViewComponents();

            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            btnBack = this.FindViewByInstanceName<Button>("btnBack");
            gvPay = this.FindViewByInstanceName<GridView>("gvPay");
            tvPay = this.FindViewByInstanceName<TextView>("tvPay");
            btnPay = this.FindViewByInstanceName<Button>("btnPay");
            tvNumber = this.FindViewByInstanceName<TextView>("tvNumber");
            circleService = this.FindViewByInstanceName<Circle>("circleService");
            tvService = this.FindViewByInstanceName<TextView>("tvService");
        }

        private void CreateViewComponents()
        {
            // The root stays suspended until the last line of this method, after the full tree has
            // been attached to it.
            RootView.SuspendLayout();
            GlobalStopResetLayout = false;

            // Design reference of 320 by 568 in portrait; the fixed sizes in this method are
            // expressed against it.
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "iPhone5S";
            DesignOptions.DesignWidth = 320;
            DesignOptions.DesignHeight = 568;
            DesignOptions.DesignOrientation = "Portrait";

            // Measurement state starts cleared, so the first measure pass has no earlier width or
            // height to compare with.
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            IsOnMeasureRunning = false;

            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;

            // Main grid: header row and content row
            var mainGrid = new GridView();
            mainGrid.SuspendLayout();
            var headerRow = new RowDefinition();
            // The header row is fixed at 45 units; the content row is star-sized and takes all
            // remaining height, and the scroll view is placed in it with Row = 1.
            headerRow.Height = new GridLength(45d, GridLengthType.DependantPixel);
            mainGrid.RowDefinitions.Add(headerRow);
            var contentRow = new RowDefinition();
            contentRow.Height = new GridLength(1d, GridLengthType.Star);
            mainGrid.RowDefinitions.Add(contentRow);
            mainGrid.ShowCellGrid = false;
            mainGrid.ClipChildren = true;
            mainGrid.IsLoading = false;
            mainGrid.CloseKeyboardOnTap = true;
            mainGrid.LoadingPerc = 0d;

            // Title
            var titleText = new TextView();
            titleText.SuspendLayout();
            // This key text is only shown until UpdateUI replaces it with the pet-specific title.
            titleText.Text = "pet_profile_upcase";
            titleText.AutoSize = false;
            titleText.MultiLanguage = true;
            // The constructor looks this control up under the name "tvTitle".
            titleText.InstanceName = "tvTitle";
            titleText.Layout.Col = 1;
            titleText.Style.ForeColor2 = null;
            titleText.Style.HintColor = null;
            titleText.Style.Opacity = 1d;
            titleText.Style.TextAlignment = TextAlignment.Center;
            titleText.Style.ClassName = "page_title_text";
            titleText.ResumeLayout(true);
            mainGrid.Children.Add(titleText);

            // Back button
            var backButton = new Button();
            backButton.SuspendLayout();
            backButton.Title = "Button";
            backButton.IconMargin.Top = 4d;
            backButton.IconMargin.Right = 4d;
            backButton.IconMargin.Bottom = 4d;
            backButton.IconMargin.Left = 4d;
            backButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            backButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            backButton.State = enumCurrentState.csNormal;
            backButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            backButton.NormalState.Title = "Button";
            backButton.NormalState.Icon = new FileReference();
            // The back button draws only this icon, at ImageSize 20, because ButtonStyle is set to
            // image below.
            backButton.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
            backButton.NormalState.SourceID = "";
            backButton.NormalState.Style.ForeColor2 = null;
            backButton.NormalState.Style.HintColor = null;
            backButton.NormalState.Style.Opacity = 1d;
            backButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            backButton.DisabledState.Icon = null;
            backButton.DisabledState.Style.ForeColor2 = null;
            backButton.DisabledState.Style.HintColor = null;
            backButton.DisabledState.Style.Opacity = 1d;
            backButton.HighlightedState.Icon = null;
            backButton.HighlightedState.Style.ForeColor2 = null;
            backButton.HighlightedState.Style.HintColor = null;
            backButton.HighlightedState.Style.Opacity = 1d;
            backButton.SelectedState.Icon = null;
            backButton.SelectedState.Style.ForeColor2 = null;
            backButton.SelectedState.Style.HintColor = null;
            backButton.SelectedState.Style.Opacity = 1d;
            backButton.ImagePosition = enumImagePosition.ipTop;
            backButton.IconScale = enumScaleMode.smScale;
            backButton.ImageSize = 20;
            backButton.ButtonStyle = enumButtonStyle.bsImage;
            backButton.CloseKeyboardOnTap = true;
            backButton.IsLoading = false;
            backButton.LoadingPerc = 0d;
            backButton.InstanceName = "btnBack";
            // Left-aligned in the header row, which it shares with the centred title.
            backButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            backButton.ResumeLayout(true);
            mainGrid.Children.Add(backButton);

            // Scrollable content
            var contentScroll = new ScrollView();
            contentScroll.SuspendLayout();
            contentScroll.ClipChildren = true;
            contentScroll.ContentOffsetX = 0;
            contentScroll.ContentOffsetY = 0;
            contentScroll.IsLoading = false;
            contentScroll.CloseKeyboardOnTap = true;
            contentScroll.LoadingPerc = 0d;

            // Stacks the payment banner above the product block inside the scroll view.
            var contentLayout = new LinearLayout();
            contentLayout.SuspendLayout();
            contentLayout.ClipChildren = true;
            contentLayout.Orientation = Orientation.Vertical;
            contentLayout.IsLoading = false;
            contentLayout.CloseKeyboardOnTap = true;
            contentLayout.LoadingPerc = 0d;

            // Payment banner
            var payGrid = new GridView();
            payGrid.SuspendLayout();
            payGrid.ShowCellGrid = false;
            var payIconCol = new ColDefinition();
            // The banner has three columns: a fixed 40-unit icon column, a star text column taking
            // the remaining width, and an auto column sized to the pay button.
            payIconCol.Width = new GridLength(40d, GridLengthType.DependantPixel);
            payGrid.ColDefinitions.Add(payIconCol);
            var payTextCol = new ColDefinition();
            payTextCol.Width = new GridLength(1d, GridLengthType.Star);
            payGrid.ColDefinitions.Add(payTextCol);
            var payButtonCol = new ColDefinition();
            payButtonCol.Width = new GridLength(1d, GridLengthType.Auto);
            payGrid.ColDefinitions.Add(payButtonCol);
            payGrid.ClipChildren = true;
            payGrid.IsLoading = false;
            payGrid.CloseKeyboardOnTap = true;
            payGrid.LoadingPerc = 0d;

            var payIcon = new ImageView();
            payIcon.SuspendLayout();
            payIcon.Source = new FileReference();
            payIcon.Source.Path = "Resources\\Icons\\exclamation_mark.png";
            payIcon.RenderBackColor = null;
            payIcon.ScaleMode = enumScaleMode.smScale;
            payIcon.Layout.Width = 22;
            payIcon.Layout.Height = 22;
            payIcon.ResumeLayout(true);
            payGrid.Children.Add(payIcon);

            var payText = new TextView();
            payText.SuspendLayout();
            // Replaced in UpdateUI by the same key formatted with the pet's name.
            payText.Text = "microchip_onetime_pay";
            // Wrapping is allowed so a long pay message grows the banner's height within the star
            // column instead of being cut off.
            payText.NoWrap = false;
            payText.AutoSize = false;
            payText.MultiLanguage = true;
            payText.InstanceName = "tvPay";
            payText.Layout.Col = 1;
            payText.Layout.Margin.Top = 10d;
            payText.Layout.Margin.Bottom = 10d;
            payText.Style.ForeColor = new ARGBColor(220, 57, 65, 55);
            payText.Style.ForeColor2 = null;
            payText.Style.HintColor = null;
            payText.Style.Opacity = 1d;
            payText.Style.FontSize = 7;
            payText.Style.FontWeight = enumFontWeights.fwBold;
            payText.ResumeLayout(true);
            payGrid.Children.Add(payText);

            var payButton = new Button();
            payButton.SuspendLayout();
            payButton.Title = "pay";
            payButton.IconMargin.Top = 4d;
            payButton.IconMargin.Right = 4d;
            payButton.IconMargin.Bottom = 4d;
            payButton.IconMargin.Left = 4d;
            payButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            payButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            payButton.State = enumCurrentState.csNormal;
            payButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            payButton.NormalState.Title = "pay";
            payButton.NormalState.MultiLanguage = true;
            // The localized "pay" title is shown with capitalized case.
            payButton.NormalState.TextCase = enumTextCase.tcCapitalize;
            payButton.NormalState.Icon = null;
            payButton.NormalState.Style.ForeColor2 = null;
            payButton.NormalState.Style.HintColor = null;
            payButton.NormalState.Style.Opacity = 1d;
            payButton.NormalState.Style.TextAlignment = TextAlignment.Left;
            payButton.NormalState.Style.ClassName = "btn_save";
            payButton.DisabledState.Icon = null;
            payButton.DisabledState.Style.ForeColor2 = null;
            payButton.DisabledState.Style.HintColor = null;
            payButton.DisabledState.Style.Opacity = 1d;
            payButton.HighlightedState.Icon = null;
            payButton.HighlightedState.Style.ForeColor2 = null;
            payButton.HighlightedState.Style.HintColor = null;
            payButton.HighlightedState.Style.Opacity = 1d;
            payButton.SelectedState.Icon = null;
            payButton.SelectedState.Style.ForeColor2 = null;
            payButton.SelectedState.Style.HintColor = null;
            payButton.SelectedState.Style.Opacity = 1d;
            payButton.ImagePosition = enumImagePosition.ipTop;
            payButton.IconScale = enumScaleMode.smScale;
            payButton.ImageSize = 32;
            payButton.ButtonStyle = enumButtonStyle.bsText;
            payButton.CloseKeyboardOnTap = true;
            payButton.IsLoading = false;
            payButton.LoadingPerc = 0d;
            // The constructor resolves this button as btnPay and OnCreate attaches the pay handler
            // to it.
            payButton.InstanceName = "btnPay";
            payButton.Layout.Col = 2;
            // With a minimum width of 60 and 20-unit margins on each side, the button block needs
            // at least 60 + 20 + 20 = 100 units of width.
            payButton.Layout.MinWidth = 60;
            payButton.Layout.Height = 40;
            payButton.Layout.Margin.Right = 20d;
            payButton.Layout.Margin.Left = 20d;
            payButton.ResumeLayout(true);
            payGrid.Children.Add(payButton);

            payGrid.InstanceName = "gvPay";
            payGrid.Layout.MinHeight = 60;
            payGrid.Layout.Margin.Top = 10d;
            payGrid.Layout.Margin.Right = 20d;
            payGrid.Layout.Margin.Left = 20d;
            // The banner starts collapsed; UpdateUI shows it only when the payment state is
            // Unpaid.
            payGrid.Layout.Visibility = Visibility.Collapse;
            payGrid.Style.ForeColor2 = null;
            payGrid.Style.HintColor = null;
            payGrid.Style.BackColor = new ARGBColor(100, 255, 213, 66);
            payGrid.Style.Opacity = 1d;
            // Rounded corners on the tinted banner background.
            payGrid.Style.CornerRadius = 12;
            payGrid.ResumeLayout(true);
            contentLayout.Children.Add(payGrid);

            // Product info
            var productGrid = new GridView();
            productGrid.SuspendLayout();
            productGrid.ShowCellGrid = false;
            var productImageCol = new ColDefinition();
            // The 75-unit column matches the 75 by 75 product image placed in it.
            productImageCol.Width = new GridLength(75d, GridLengthType.DependantPixel);
            productGrid.ColDefinitions.Add(productImageCol);
            var productInfoCol = new ColDefinition();
            productInfoCol.Width = new GridLength(1d, GridLengthType.Star);
            productGrid.ColDefinitions.Add(productInfoCol);
            productGrid.ClipChildren = true;
            productGrid.IsLoading = false;
            productGrid.CloseKeyboardOnTap = true;
            productGrid.LoadingPerc = 0d;

            var productImage = new ImageView();
            productImage.SuspendLayout();
            productImage.Source = new FileReference();
            productImage.Source.Path = "Resources\\ObvaZa\\Icons\\product_microchip.png";
            productImage.RenderBackColor = null;
            productImage.SourceID = "";
            productImage.ScaleMode = enumScaleMode.smCrop;
            // Crop scaling fills the square, and the circle mask then turns the image into a round
            // badge.
            productImage.MaskMode = enumMaskMode.mmCircle;
            productImage.InstanceName = "";
            productImage.Layout.Width = 75;
            productImage.Layout.Height = 75;
            productImage.ResumeLayout(true);
            productGrid.Children.Add(productImage);

            var infoLayout = new LinearLayout();
            infoLayout.SuspendLayout();
            infoLayout.ClipChildren = true;
            infoLayout.Orientation = Orientation.Vertical;
            infoLayout.IsLoading = false;
            infoLayout.CloseKeyboardOnTap = true;
            infoLayout.LoadingPerc = 0d;

            var productLabel = new TextView();
            productLabel.SuspendLayout();
            productLabel.Text = "Microchip";
            productLabel.InstanceName = "";
            productLabel.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            productLabel.Style.ForeColor2 = null;
            productLabel.Style.HintColor = null;
            productLabel.Style.Opacity = 1d;
            productLabel.Style.FontSize = 12;
            productLabel.ResumeLayout(true);
            infoLayout.Children.Add(productLabel);

            var numberText = new TextView();
            numberText.SuspendLayout();
            // Design text that UpdateUI overwrites with the pet's microchip value.
            numberText.Text = " ABC1234";
            numberText.NoWrap = false;
            numberText.AutoSize = false;
            numberText.InstanceName = "tvNumber";
            numberText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            numberText.Style.ForeColor2 = null;
            numberText.Style.HintColor = null;
            numberText.Style.Opacity = 1d;
            numberText.Style.FontSize = 7;
            numberText.Style.FontWeight = enumFontWeights.fwBold;
            numberText.ResumeLayout(true);
            infoLayout.Children.Add(numberText);

            // Service state
            var serviceGrid = new GridView();
            serviceGrid.SuspendLayout();
            serviceGrid.ShowCellGrid = false;
            var serviceDotCol = new ColDefinition();
            // A 14-unit column holds the 10 by 10 status dot, leaving 4 units before the service
            // text.
            serviceDotCol.Width = new GridLength(14d, GridLengthType.DependantPixel);
            serviceGrid.ColDefinitions.Add(serviceDotCol);
            var serviceTextCol = new ColDefinition();
            serviceTextCol.Width = new GridLength(1d, GridLengthType.Star);
            serviceGrid.ColDefinitions.Add(serviceTextCol);
            serviceGrid.ClipChildren = true;
            serviceGrid.IsLoading = false;
            serviceGrid.CloseKeyboardOnTap = true;
            serviceGrid.LoadingPerc = 0d;

            var serviceCircle = new Circle();
            serviceCircle.SuspendLayout();
            serviceCircle.ShowShadow = false;
            serviceCircle.OuterRay = 100;
            serviceCircle.InnerRay = 0;
            serviceCircle.InstanceName = "circleService";
            serviceCircle.Layout.Width = 10;
            serviceCircle.Layout.Height = 10;
            // Initial dot colour only; UpdateUI sets ForeColor to Red or Secondary depending on
            // the payment state.
            serviceCircle.Style.ForeColor = new ARGBColor(255, 221, 100, 85);
            serviceCircle.Style.ForeColor2 = null;
            serviceCircle.Style.HintColor = null;
            serviceCircle.Style.BackColor = new ARGBColor(255, 221, 100, 85);
            serviceCircle.Style.Opacity = 1d;
            serviceCircle.ResumeLayout(true);
            serviceGrid.Children.Add(serviceCircle);

            var serviceText = new TextView();
            serviceText.SuspendLayout();
            // The initial key matches the not-active state until UpdateUI sets the real one.
            serviceText.Text = "service_not_active";
            serviceText.NoWrap = false;
            serviceText.AutoSize = false;
            serviceText.MultiLanguage = true;
            serviceText.InstanceName = "tvService";
            serviceText.Layout.Col = 1;
            serviceText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            serviceText.Style.ForeColor2 = null;
            serviceText.Style.HintColor = null;
            serviceText.Style.Opacity = 1d;
            serviceText.Style.TextAlignment = TextAlignment.Left;
            serviceText.Style.FontSize = 7;
            serviceText.ResumeLayout(true);
            serviceGrid.Children.Add(serviceText);

            serviceGrid.InstanceName = "";
            serviceGrid.Layout.Margin.Top = 3d;
            serviceGrid.ResumeLayout(true);
            infoLayout.Children.Add(serviceGrid);

            infoLayout.Layout.Col = 1;
            infoLayout.Layout.Margin.Right = 5d;
            infoLayout.Layout.Margin.Left = 5d;
            // Centres the label, number and service row vertically beside the 75-unit round image.
            infoLayout.Layout.VerticalAlignment = VerticalAlignment.Center;
            infoLayout.ResumeLayout(true);
            productGrid.Children.Add(infoLayout);

            productGrid.Layout.Margin.Top = 30d;
            productGrid.Layout.Margin.Right = 20d;
            productGrid.Layout.Margin.Bottom = 30d;
            productGrid.Layout.Margin.Left = 20d;
            productGrid.ResumeLayout(true);
            contentLayout.Children.Add(productGrid);

            contentLayout.Layout.VerticalAlignment = VerticalAlignment.Top;
            contentLayout.ResumeLayout(true);
            contentScroll.Children.Add(contentLayout);

            // Places the scroll view in the star-sized content row under the 45-unit header.
            contentScroll.Layout.Row = 1;
            contentScroll.Style.ForeColor2 = null;
            contentScroll.Style.HintColor = null;
            contentScroll.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            contentScroll.Style.Opacity = 1d;
            contentScroll.ResumeLayout(true);
            mainGrid.Children.Add(contentScroll);

            mainGrid.ResumeLayout(true);
            RootView.Children.Add(mainGrid);

            // The loading effect lasts 2000 milliseconds, that is 2 seconds.
            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            // Resumed last, so the root lays out the completed tree instead of a partly built one.
            RootView.ResumeLayout(true);
        }
    }
}
