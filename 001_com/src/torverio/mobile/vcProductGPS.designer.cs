using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class vcProductGPS
    {
        protected TextView tvTitle;
        protected Button btnBack;
        protected GridView gvPay;
        protected Button btnPay;
        protected ImageView ivDeviceImage;
        protected TextView tvSerial;
        protected TextView tvFirmware;
        protected Circle circleService;
        protected TextView tvService;
        protected GridView gvOffFunctions;
        protected Button btnAirplaneMode;
        protected Button btnTurnOff;
        protected Panel btnDefaultConnection;
        protected Panel btnDefaultConnectionClick;
        protected Panel btnTimeZone;
        protected Panel btnTimeZoneClick;
        protected TextView separatorRadioFrequency;
        protected Panel btnRadioFrequency;
        protected Panel btnRadioFrequencyClick;
        protected TextView separatorTourRecording;
        protected Panel btnTourRecording;
        protected Panel btnTourRecordingClick;
        protected TextView separatorEnergySavingArea;
        protected Panel btnEnergySavingArea;
        protected Panel btnEnergySavingAreaClick;
        protected Panel btnSubscription;
        protected Panel btnSubscriptionClick;
        protected TextView separatorReplace;
        protected Panel btnReplaceRenronix;
        protected Panel btnReplaceRenronixClick;
        protected TextView separatorFWUpdate;
        protected Panel btnDeviceFWUpdate;
        protected Panel btnDeviceFWUpdateClick;
        protected TextView separatorDeviceLog;
        protected Panel btnDeviceLog;
        protected Panel btnDeviceLogClick;

        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            GlobalStopResetLayout = false;
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "iPhone5S";
            DesignOptions.DesignWidth = 320;
            DesignOptions.DesignHeight = 568;
            DesignOptions.DesignOrientation = "Portrait";
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            IsOnMeasureRunning = false;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;

            // page grid: header row and scrollable content
            GridView pageGrid = new GridView();
            pageGrid.SuspendLayout();
            RowDefinition headerRow = new RowDefinition();
            headerRow.Height = new GridLength(45d, GridLengthType.DependantPixel);
            pageGrid.RowDefinitions.Add(headerRow);
            RowDefinition contentRow = new RowDefinition();
            contentRow.Height = new GridLength(1d, GridLengthType.Star);
            pageGrid.RowDefinitions.Add(contentRow);
            pageGrid.ShowCellGrid = false;
            pageGrid.ClipChildren = true;
            pageGrid.IsLoading = false;
            pageGrid.CloseKeyboardOnTap = true;
            pageGrid.LoadingPerc = 0d;

            TextView titleText = new TextView();
            titleText.SuspendLayout();
            titleText.Text = "pet_profile_upcase";
            titleText.AutoSize = false;
            titleText.MultiLanguage = true;
            titleText.InstanceName = "tvTitle";
            titleText.Layout.Col = 1;
            titleText.Style.ForeColor2 = null;
            titleText.Style.HintColor = null;
            titleText.Style.Opacity = 1d;
            titleText.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            titleText.Style.ClassName = "page_title_text";
            titleText.ResumeLayout(true);
            pageGrid.Children.Add(titleText);

            Button backButton = new Button();
            backButton.SuspendLayout();
            backButton.Title = "Button";
            SetIconMargin(backButton, 4d);
            backButton.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            backButton.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            backButton.State = enumCurrentState.csNormal;
            backButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            backButton.NormalState.Title = "Button";
            backButton.NormalState.Icon = new FileReference();
            backButton.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
            backButton.NormalState.SourceID = "";
            backButton.NormalState.Style.ForeColor2 = null;
            backButton.NormalState.Style.HintColor = null;
            backButton.NormalState.Style.Opacity = 1d;
            backButton.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            ResetSecondaryStates(backButton);
            backButton.ImagePosition = enumImagePosition.ipTop;
            backButton.IconScale = enumScaleMode.smScale;
            backButton.ImageSize = 20;
            backButton.ButtonStyle = enumButtonStyle.bsImage;
            backButton.CloseKeyboardOnTap = true;
            backButton.IsLoading = false;
            backButton.LoadingPerc = 0d;
            backButton.InstanceName = "btnBack";
            backButton.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Left;
            backButton.ResumeLayout(true);
            pageGrid.Children.Add(backButton);

            ScrollView scroll = new ScrollView();
            scroll.SuspendLayout();
            scroll.ClipChildren = true;
            scroll.ContentOffsetX = 0;
            scroll.ContentOffsetY = 0;
            scroll.IsLoading = false;
            scroll.CloseKeyboardOnTap = true;
            scroll.LoadingPerc = 0d;

            LinearLayout content = CreateVerticalLayout();

            // payment alert
            GridView payGrid = CreateGrid(
                new GridLength(40d, GridLengthType.DependantPixel),
                new GridLength(1d, GridLengthType.Star),
                new GridLength(1d, GridLengthType.Auto));

            ImageView alertIcon = new ImageView();
            alertIcon.SuspendLayout();
            alertIcon.Source = new FileReference();
            alertIcon.Source.Path = "Resources\\Icons\\exclamation_mark.png";
            alertIcon.RenderBackColor = null;
            alertIcon.ScaleMode = enumScaleMode.smScale;
            alertIcon.Layout.Width = 22;
            alertIcon.Layout.Height = 22;
            alertIcon.ResumeLayout(true);
            payGrid.Children.Add(alertIcon);

            TextView alertText = new TextView();
            alertText.SuspendLayout();
            alertText.Text = "gps_payment_alert";
            alertText.NoWrap = false;
            alertText.AutoSize = false;
            alertText.MultiLanguage = true;
            alertText.InstanceName = "";
            alertText.Layout.Col = 1;
            alertText.Layout.Margin.Top = 10d;
            alertText.Layout.Margin.Bottom = 10d;
            alertText.Style.ForeColor = new ARGBColor(220, 57, 65, 55);
            alertText.Style.ForeColor2 = null;
            alertText.Style.HintColor = null;
            alertText.Style.Opacity = 1d;
            alertText.Style.FontSize = 7;
            alertText.Style.FontWeight = enumFontWeights.fwBold;
            alertText.ResumeLayout(true);
            payGrid.Children.Add(alertText);

            Button payButton = new Button();
            payButton.SuspendLayout();
            payButton.Title = "evo_activate";
            SetIconMargin(payButton, 4d);
            payButton.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            payButton.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            payButton.State = enumCurrentState.csNormal;
            payButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            payButton.NormalState.Title = "evo_activate";
            payButton.NormalState.MultiLanguage = true;
            payButton.NormalState.TextCase = enumTextCase.tcCapitalize;
            payButton.NormalState.Icon = null;
            payButton.NormalState.Style.ForeColor2 = null;
            payButton.NormalState.Style.HintColor = null;
            payButton.NormalState.Style.Opacity = 1d;
            payButton.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
            payButton.NormalState.Style.ClassName = "btn_save";
            ResetSecondaryStates(payButton);
            payButton.ImagePosition = enumImagePosition.ipTop;
            payButton.IconScale = enumScaleMode.smScale;
            payButton.ImageSize = 32;
            payButton.ButtonStyle = enumButtonStyle.bsText;
            payButton.CloseKeyboardOnTap = true;
            payButton.IsLoading = false;
            payButton.LoadingPerc = 0d;
            payButton.InstanceName = "btnPay";
            payButton.Layout.Col = 2;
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
            payGrid.Layout.Visibility = com.zalvono.ui.Visibility.Collapse;
            payGrid.Style.ForeColor2 = null;
            payGrid.Style.HintColor = null;
            payGrid.Style.BackColor = new ARGBColor(100, 255, 213, 66);
            payGrid.Style.Opacity = 1d;
            payGrid.Style.CornerRadius = 12;
            payGrid.ResumeLayout(true);
            content.Children.Add(payGrid);

            // device info
            GridView deviceGrid = CreateGrid(
                new GridLength(75d, GridLengthType.DependantPixel),
                new GridLength(1d, GridLengthType.Star));

            ImageView deviceImage = new ImageView();
            deviceImage.SuspendLayout();
            deviceImage.Source = new FileReference();
            deviceImage.Source.Path = "Resources\\ObvaZa\\Icons\\product_gps.png";
            deviceImage.RenderBackColor = null;
            deviceImage.SourceID = "";
            deviceImage.ScaleMode = enumScaleMode.smCrop;
            deviceImage.MaskMode = enumMaskMode.mmCircle;
            deviceImage.InstanceName = "ivDeviceImage";
            deviceImage.Layout.Width = 75;
            deviceImage.Layout.Height = 75;
            deviceImage.ResumeLayout(true);
            deviceGrid.Children.Add(deviceImage);

            LinearLayout deviceInfo = CreateVerticalLayout();

            TextView serialText = new TextView();
            serialText.SuspendLayout();
            serialText.Text = "ObvaZaGPS";
            serialText.InstanceName = "tvSerial";
            serialText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            serialText.Style.ForeColor2 = null;
            serialText.Style.HintColor = null;
            serialText.Style.Opacity = 1d;
            serialText.Style.FontSize = 12;
            serialText.ResumeLayout(true);
            deviceInfo.Children.Add(serialText);

            TextView firmwareText = new TextView();
            firmwareText.SuspendLayout();
            firmwareText.Text = " ABC1234";
            firmwareText.NoWrap = false;
            firmwareText.AutoSize = false;
            firmwareText.InstanceName = "tvFirmware";
            firmwareText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            firmwareText.Style.ForeColor2 = null;
            firmwareText.Style.HintColor = null;
            firmwareText.Style.Opacity = 1d;
            firmwareText.Style.FontSize = 7;
            firmwareText.Style.FontWeight = enumFontWeights.fwBold;
            firmwareText.ResumeLayout(true);
            deviceInfo.Children.Add(firmwareText);

            GridView serviceGrid = CreateGrid(
                new GridLength(14d, GridLengthType.DependantPixel),
                new GridLength(1d, GridLengthType.Star));

            Circle serviceCircle = new Circle();
            serviceCircle.SuspendLayout();
            serviceCircle.ShowShadow = false;
            serviceCircle.OuterRay = 100;
            serviceCircle.InnerRay = 0;
            serviceCircle.InstanceName = "circleService";
            serviceCircle.Layout.Width = 10;
            serviceCircle.Layout.Height = 10;
            serviceCircle.Style.ForeColor = new ARGBColor(255, 221, 100, 85);
            serviceCircle.Style.ForeColor2 = null;
            serviceCircle.Style.HintColor = null;
            serviceCircle.Style.BackColor = new ARGBColor(255, 221, 100, 85);
            serviceCircle.Style.Opacity = 1d;
            serviceCircle.ResumeLayout(true);
            serviceGrid.Children.Add(serviceCircle);

            TextView serviceText = new TextView();
            serviceText.SuspendLayout();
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
            serviceText.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
            serviceText.Style.FontSize = 7;
            serviceText.ResumeLayout(true);
            serviceGrid.Children.Add(serviceText);

            serviceGrid.InstanceName = "";
            serviceGrid.Layout.Margin.Top = 3d;
            serviceGrid.ResumeLayout(true);
            deviceInfo.Children.Add(serviceGrid);

            deviceInfo.Layout.Col = 1;
            deviceInfo.Layout.Margin.Right = 5d;
            deviceInfo.Layout.Margin.Left = 5d;
            deviceInfo.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            deviceInfo.ResumeLayout(true);
            deviceGrid.Children.Add(deviceInfo);

            deviceGrid.Layout.Margin.Top = 30d;
            deviceGrid.Layout.Margin.Right = 20d;
            deviceGrid.Layout.Margin.Bottom = 30d;
            deviceGrid.Layout.Margin.Left = 20d;
            deviceGrid.ResumeLayout(true);
            content.Children.Add(deviceGrid);

            // airplane mode and shutdown
            LinearLayout offFunctions = CreateVerticalLayout();

            GridView offFunctionsGrid = CreateGrid(
                new GridLength(1d, GridLengthType.Star),
                new GridLength(20d, GridLengthType.DependantPixel),
                new GridLength(1d, GridLengthType.Star));

            Button airplaneButton = CreateOffFunctionButton("airplane_mode", "Resources\\Buttons\\airplane_off.png", "btnAirplaneMode");
            airplaneButton.Layout.Height = 30;
            airplaneButton.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
            airplaneButton.ResumeLayout(true);
            offFunctionsGrid.Children.Add(airplaneButton);

            Button turnOffButton = CreateOffFunctionButton("shutdown", "Resources\\Buttons\\turn_off_on.png", "btnTurnOff");
            turnOffButton.Layout.Col = 2;
            turnOffButton.Layout.Height = 30;
            turnOffButton.ResumeLayout(true);
            offFunctionsGrid.Children.Add(turnOffButton);

            offFunctionsGrid.InstanceName = "gvOffFunctions";
            offFunctionsGrid.Layout.Margin.Right = 20d;
            offFunctionsGrid.Layout.Margin.Bottom = 10d;
            offFunctionsGrid.Layout.Margin.Left = 20d;
            offFunctionsGrid.ResumeLayout(true);
            offFunctions.Children.Add(offFunctionsGrid);

            offFunctions.InstanceName = "";
            offFunctions.Style.ForeColor2 = null;
            offFunctions.Style.HintColor = null;
            offFunctions.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            offFunctions.Style.Opacity = 1d;
            offFunctions.ResumeLayout(true);
            content.Children.Add(offFunctions);

            // settings section
            Panel settingsSection = CreatePanel(false);
            settingsSection.Children.Add(CreateSectionHeader("settings"));

            LinearLayout settingsList = CreateVerticalLayout();
            settingsList.Children.Add(CreateSettingsRow("btnDefaultConnection", "Resources\\Icons\\PetProfile\\update_frequency.png",
                "renronix_settings_default_connection", "renronix_settings_default_connection_desc", 18d, true, 50d));

            Panel defaultConnectionSeparator = CreatePanel(true);
            defaultConnectionSeparator.InstanceName = "";
            defaultConnectionSeparator.Layout.Height = 1;
            defaultConnectionSeparator.Layout.Margin.Right = 20d;
            defaultConnectionSeparator.Layout.Margin.Left = 20d;
            defaultConnectionSeparator.Style.ForeColor2 = null;
            defaultConnectionSeparator.Style.HintColor = null;
            defaultConnectionSeparator.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            defaultConnectionSeparator.Style.Opacity = 1d;
            defaultConnectionSeparator.ResumeLayout(true);
            settingsList.Children.Add(defaultConnectionSeparator);

            settingsList.Children.Add(CreateSettingsRow("btnTimeZone", "Resources\\Icons\\PetProfile\\timezone.png",
                "settings_time_zone", "settings_time_zone_desc", 18d, true, 5d));
            settingsList.Children.Add(CreateSeparator("separatorRadioFrequency"));
            settingsList.Children.Add(CreateSettingsRow("btnRadioFrequency", "Resources\\Icons\\PetProfile\\radio_frequency.png",
                "radio_frequency_title", "settings_radio_frequency_desc", 20d, true, 5d));
            settingsList.Children.Add(CreateSeparator("separatorTourRecording"));
            settingsList.Children.Add(CreateSettingsRow("btnTourRecording", "Resources\\Icons\\PetProfile\\tour_recording.png",
                "tour_recording_title", "tour_recording_subtitle", 20d, true, 5d));
            settingsList.Children.Add(CreateSeparator("separatorEnergySavingArea"));
            settingsList.Children.Add(CreateSettingsRow("btnEnergySavingArea", "Resources\\Buttons\\safe_icon.png",
                "energy_saving_mode", "energy_saving_area_subtitle", 20d, true, 5d));
            FinishSectionList(settingsList, new ARGBColor(0, 255, 255, 255), 6d);
            settingsSection.Children.Add(settingsList);

            settingsSection.ResumeLayout(true);
            content.Children.Add(settingsSection);

            // management section
            Panel managementSection = CreatePanel(false);
            managementSection.Children.Add(CreateSectionHeader("management"));

            LinearLayout managementList = CreateVerticalLayout();
            managementList.Children.Add(CreateSettingsRow("btnSubscription", "Resources\\Icons\\PetProfile\\package.png",
                "evo_service_package", "evo_service_package_desc", 18d, false, 50d));
            managementList.Children.Add(CreateSeparator("separatorReplace"));
            managementList.Children.Add(CreateSettingsRow("btnReplaceRenronix", "Resources\\Icons\\PetProfile\\replace_device.png",
                "evo_replace_renronix", "evo_replace_renronix_desc", 18d, false, 5d));
            managementList.Children.Add(CreateSeparator("separatorFWUpdate"));
            managementList.Children.Add(CreateSettingsRow("btnDeviceFWUpdate", "Resources\\Icons\\reload_update.png",
                "renronix_fw_update", "renronix_fw_update_desc", 18d, false, 5d));
            managementList.Children.Add(CreateSeparator("separatorDeviceLog"));
            managementList.Children.Add(CreateSettingsRow("btnDeviceLog", "Resources\\Icons\\PetProfile\\log.png",
                "renronix_remote_log", "renronix_remote_log_desc", 18d, false, 5d));
            FinishSectionList(managementList, new ARGBColor(0, 128, 128, 128), 5d);
            managementSection.Children.Add(managementList);

            managementSection.ResumeLayout(true);
            content.Children.Add(managementSection);

            content.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
            content.ResumeLayout(true);
            scroll.Children.Add(content);

            scroll.Layout.Row = 1;
            scroll.Style.ForeColor2 = null;
            scroll.Style.HintColor = null;
            scroll.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            scroll.Style.Opacity = 1d;
            scroll.ResumeLayout(true);
            pageGrid.Children.Add(scroll);

            pageGrid.ResumeLayout(true);
            RootView.Children.Add(pageGrid);

            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            RootView.ResumeLayout(true);
        }

        private static LinearLayout CreateVerticalLayout()
        {
            LinearLayout layout = new LinearLayout();
            layout.SuspendLayout();
            layout.ClipChildren = true;
            layout.Orientation = com.zalvono.ui.Orientation.Vertical;
            layout.IsLoading = false;
            layout.CloseKeyboardOnTap = true;
            layout.LoadingPerc = 0d;
            return layout;
        }

        private static Panel CreatePanel(bool clipChildren)
        {
            Panel panel = new Panel();
            panel.SuspendLayout();
            panel.ClipChildren = clipChildren;
            panel.IsLoading = false;
            panel.CloseKeyboardOnTap = true;
            panel.LoadingPerc = 0d;
            return panel;
        }

        private static GridView CreateGrid(params GridLength[] columnWidths)
        {
            GridView grid = new GridView();
            grid.SuspendLayout();
            grid.ShowCellGrid = false;
            foreach (GridLength width in columnWidths)
            {
                ColDefinition column = new ColDefinition();
                column.Width = width;
                grid.ColDefinitions.Add(column);
            }
            grid.ClipChildren = true;
            grid.IsLoading = false;
            grid.CloseKeyboardOnTap = true;
            grid.LoadingPerc = 0d;
            return grid;
        }

        private static void SetIconMargin(Button button, double margin)
        {
            button.IconMargin.Top = margin;
            button.IconMargin.Right = margin;
            button.IconMargin.Bottom = margin;
            button.IconMargin.Left = margin;
        }

        private static void ResetSecondaryStates(Button button)
        {
            button.DisabledState.Icon = null;
            button.DisabledState.Style.ForeColor2 = null;
            button.DisabledState.Style.HintColor = null;
            button.DisabledState.Style.Opacity = 1d;
            button.HighlightedState.Icon = null;
            button.HighlightedState.Style.ForeColor2 = null;
            button.HighlightedState.Style.HintColor = null;
            button.HighlightedState.Style.Opacity = 1d;
            button.SelectedState.Icon = null;
            button.SelectedState.Style.ForeColor2 = null;
            button.SelectedState.Style.HintColor = null;
            button.SelectedState.Style.Opacity = 1d;
        }

        // layout is still suspended: the caller sets the position and resumes it
        private static Button CreateOffFunctionButton(string titleKey, string iconPath, string instanceName)
        {
            Button button = new Button();
            button.SuspendLayout();
            button.Title = titleKey;
            SetIconMargin(button, 4d);
            button.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Center;
            button.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            button.State = enumCurrentState.csNormal;
            button.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            button.NormalState.Title = titleKey;
            button.NormalState.MultiLanguage = true;
            button.NormalState.Icon = new FileReference();
            button.NormalState.Icon.Path = iconPath;
            button.NormalState.SourceID = "";
            button.NormalState.Style.ForeColor2 = null;
            button.NormalState.Style.HintColor = null;
            button.NormalState.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            button.NormalState.Style.Opacity = 1d;
            button.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            button.NormalState.Style.FontSize = 7;
            button.NormalState.Style.FontWeight = enumFontWeights.fwBold;
            button.NormalState.Style.CornerRadius = 15;
            ResetSecondaryStates(button);
            button.ImagePosition = enumImagePosition.ipLeft;
            button.IconScale = enumScaleMode.smScale;
            button.ImageSize = 18;
            button.ButtonStyle = enumButtonStyle.bsImageAndText;
            button.CloseKeyboardOnTap = true;
            button.IsLoading = false;
            button.LoadingPerc = 0d;
            button.InstanceName = instanceName;
            return button;
        }

        private static Panel CreateSectionHeader(string textKey)
        {
            Panel header = CreatePanel(false);

            TextView text = new TextView();
            text.SuspendLayout();
            text.Text = textKey;
            text.TextCase = enumTextCase.tcUpper;
            text.AutoSize = false;
            text.MultiLanguage = true;
            text.Layout.Margin.Top = 5d;
            text.Layout.Margin.Right = 20d;
            text.Layout.Margin.Left = 20d;
            text.Style.ForeColor2 = null;
            text.Style.HintColor = null;
            text.Style.Opacity = 1d;
            text.Style.FontSize = 12;
            text.Style.FontWeight = enumFontWeights.fwBold;
            text.ResumeLayout(true);
            header.Children.Add(text);

            header.Layout.Height = 48;
            header.Layout.Margin.Top = 10d;
            header.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
            header.Style.ForeColor2 = null;
            header.Style.HintColor = null;
            header.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            header.Style.Opacity = 1d;
            header.Style.BoxShadow = new Shadow();
            header.Style.BoxShadow.Active = true;
            header.Style.BoxShadow.OffsetX = 0;
            header.Style.BoxShadow.Color = new ARGBColor(255, 0, 0, 0);
            header.Style.BoxShadow.OffsetY = -3;
            header.Style.BoxShadow.BlurLength = 5d;
            header.Style.CornerRadius = 24;
            header.ResumeLayout(true);
            return header;
        }

        private static void FinishSectionList(LinearLayout list, ARGBColor backColor, double shadowBlurLength)
        {
            list.Layout.Margin.Top = 15d;
            list.Layout.Margin.Bottom = 15d;
            list.Style.ForeColor2 = null;
            list.Style.HintColor = null;
            list.Style.BackColor = backColor;
            list.Style.Opacity = 1d;
            list.Style.BoxShadow = new Shadow();
            list.Style.BoxShadow.Active = true;
            list.Style.BoxShadow.OffsetX = 0;
            list.Style.BoxShadow.Color = new ARGBColor(0, 255, 255, 255);
            list.Style.BoxShadow.OffsetY = 0;
            list.Style.BoxShadow.BlurLength = shadowBlurLength;
            list.ResumeLayout(true);
        }

        private static TextView CreateSeparator(string instanceName)
        {
            TextView separator = new TextView();
            separator.SuspendLayout();
            separator.Text = "";
            separator.InstanceName = instanceName;
            separator.Layout.Height = 1;
            separator.Layout.Margin.Right = 20d;
            separator.Layout.Margin.Left = 20d;
            separator.Style.ForeColor2 = null;
            separator.Style.HintColor = null;
            separator.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            separator.Style.Opacity = 1d;
            separator.ResumeLayout(true);
            return separator;
        }

        // a row is named instanceName and carries a click overlay named instanceName + "Click"
        private static Panel CreateSettingsRow(string instanceName, string iconPath, string titleKey, string descriptionKey,
            double arrowSize, bool nameInnerParts, double marginTop)
        {
            Panel row = CreatePanel(true);

            GridView grid = CreateGrid(
                new GridLength(28d, GridLengthType.DependantPixel),
                new GridLength(1d, GridLengthType.Star),
                new GridLength(24d, GridLengthType.DependantPixel));

            ImageView icon = new ImageView();
            icon.SuspendLayout();
            icon.Source = new FileReference();
            icon.Source.Path = iconPath;
            icon.RenderBackColor = null;
            icon.ScaleMode = enumScaleMode.smScale;
            icon.Layout.Width = 24;
            icon.Layout.Height = 24;
            icon.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
            icon.ResumeLayout(true);
            grid.Children.Add(icon);

            LinearLayout texts = CreateVerticalLayout();

            TextView title = new TextView();
            title.SuspendLayout();
            title.Text = titleKey;
            title.TextCase = enumTextCase.tcUpper;
            title.NoWrap = false;
            title.MultiLanguage = true;
            title.InstanceName = "";
            title.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            title.Style.ForeColor2 = null;
            title.Style.HintColor = null;
            title.Style.Opacity = 1d;
            title.Style.FontSize = 9;
            title.ResumeLayout(true);
            texts.Children.Add(title);

            TextView description = new TextView();
            description.SuspendLayout();
            description.Text = descriptionKey;
            description.NoWrap = false;
            description.AutoSize = false;
            description.MultiLanguage = true;
            description.InstanceName = "";
            description.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            description.Style.ForeColor2 = null;
            description.Style.HintColor = null;
            description.Style.Opacity = 1d;
            description.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
            description.Style.FontSize = 7;
            description.ResumeLayout(true);
            texts.Children.Add(description);

            texts.Layout.Col = 1;
            texts.Layout.Margin.Right = 5d;
            texts.Layout.Margin.Left = 5d;
            texts.ResumeLayout(true);
            grid.Children.Add(texts);

            ImageView arrow = new ImageView();
            arrow.SuspendLayout();
            arrow.Source = new FileReference();
            arrow.Source.Path = "Resources\\Icons\\arrow_right.png";
            arrow.RenderBackColor = null;
            arrow.ScaleMode = enumScaleMode.smScale;
            if (nameInnerParts)
                arrow.InstanceName = "";
            arrow.Layout.Col = 2;
            arrow.Layout.Width = arrowSize;
            arrow.Layout.Height = arrowSize;
            arrow.ResumeLayout(true);
            grid.Children.Add(arrow);

            if (nameInnerParts)
                grid.InstanceName = "";
            grid.ResumeLayout(true);
            row.Children.Add(grid);

            Panel clickArea = CreatePanel(true);
            clickArea.InstanceName = instanceName + "Click";
            clickArea.ResumeLayout(true);
            row.Children.Add(clickArea);

            row.InstanceName = instanceName;
            row.Layout.Margin.Top = marginTop;
            row.Layout.Margin.Right = 20d;
            row.Layout.Margin.Bottom = 5d;
            row.Layout.Margin.Left = 20d;
            row.ResumeLayout(true);
            return row;
        }
    }
}
