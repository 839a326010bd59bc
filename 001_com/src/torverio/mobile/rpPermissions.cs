/*
 * Shows a permissions page with two buttons, one for location permission and one for Bluetooth,
 * and reports whether the user may move on. OnCreate makes sure the shared BLEManager instance
 * exists, wires the button clicks, the radio-state event and the permission-result event, and then
 * refreshes the status once; each of those events later calls UpdateStatus again. Within this
 * class, UpdateStatus is the only writer of the two public flags and the button states.
 * CanGoToNextPage reads the flags and lets the user through either when both are true or on the
 * second attempt after a single warning dialog. OnDestroy removes the radio and permission-result
 * subscriptions.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.zalvono.networks.personalareanetwork;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public class rpPermissions : CustomWidget
    {
        /// <summary>
        /// Reflects the location permission status as of the last UpdateStatus, not a live query.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool GPSPermission;

        /// <summary>
        /// True only when the BLE permission was Granted and the Bluetooth radio reported on at the
        /// last UpdateStatus; the permission alone leaves it false.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool BLEEnabled;

        /// <summary>
        /// The shared BLEManager instance, assigned in OnCreate and null until then.
        /// </summary>
        private BLEManager pBLEManager;
        /// <summary>
        /// Set once the warning dialog has been shown. From then on CanGoToNextPage returns true
        /// even if a flag is still false, and nothing in this class resets it.
        /// </summary>
        bool pDialogShowed;

        protected Panel panelGPSPermission;
        protected operationButton obGPSPermission;
        protected Panel panelBLEEnabled;
        protected operationButton obBLEEnabled;

        public rpPermissions()
        {
            // The four lookups below depend on the InstanceName strings set inside
            // CreateViewComponents, so that call must come first and the names must stay in step.
            CreateViewComponents();
            panelGPSPermission = this.FindViewByInstanceName<Panel>("panelGPSPermission");
            obGPSPermission = this.FindViewByInstanceName<operationButton>("obGPSPermission");
            panelBLEEnabled = this.FindViewByInstanceName<Panel>("panelBLEEnabled");
            obBLEEnabled = this.FindViewByInstanceName<operationButton>("obBLEEnabled");
        }

        public override void OnCreate()
        {
            // Creates the shared manager only if none exists, so an existing instance is reused
            // rather than replaced.
            if (!BLEManager.ExistInstance())
                BLEManager.CreateInstance();
            // The manager must be assigned before AttachEvents subscribes to its RadioStateChanged
            // event and before UpdateStatus reads IsBluetoothRadioOn.
            pBLEManager = BLEManager.GetInstance();
            AttachEvents();
            // Refreshes once on creation, so the buttons show the current state instead of the
            // lsOff they were built with.
            UpdateStatus();
        }

        private void PBLEManager_RadioStateChanged(object sender, EventArgs e)
        {
            UpdateStatus();
        }

        private void AttachEvents()
        {
            obGPSPermission.Click += BtnGPSPermission_Click;
            obBLEEnabled.Click += BtnBLEEnabled_Click;
            // Both external events feed UpdateStatus, so a radio change or an answer to a
            // permission prompt updates the flags and buttons without a tap.
            pBLEManager.RadioStateChanged += PBLEManager_RadioStateChanged;
            Window.PermissionsManager.OnPermissionsResult += PermissionsManager_OnPermissionsResult;
        }

        public override void OnDestroy()
        {
            // Guarded because pBLEManager is assigned only in OnCreate.
            if (pBLEManager != null)
                pBLEManager.RadioStateChanged -= PBLEManager_RadioStateChanged;
            Window.PermissionsManager.OnPermissionsResult -= PermissionsManager_OnPermissionsResult;
        }

        /// <summary>
        /// The permission and granted arguments are ignored; every result triggers a full re-read
        /// of both statuses.
        /// </summary>
        private void PermissionsManager_OnPermissionsResult(object sender, enumZALVONOPermissions permission, bool granted)
        {
            UpdateStatus();
        }

        private void BtnBLEEnabled_Click(object sender, EventArgs e)
        {
            // Each tap does one step. Without BLE permission the tap asks for it, and once it is
            // granted a further tap requests the radio on. For example, starting with no
            // permission and the radio off, the first tap only shows the permission prompt.
            // BLEEnabled stays false until a second tap's radio request succeeds and
            // RadioStateChanged fires.
            if (Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.BLE) == enumZALVONOPermissionStatus.Granted)
            {
                pBLEManager.RequestTurnOnRadio();
            }
            else
            {
                Window.PermissionsManager.AskPermission(enumZALVONOPermissions.BLE);
            }
        }

        private void BtnGPSPermission_Click(object sender, EventArgs e)
        {
            // Location has no second step: the tap only asks for the permission, and the result
            // event refreshes the button.
            Window.PermissionsManager.AskPermission(enumZALVONOPermissions.Location);
        }

        private void UpdateStatus()
        {
            // Runs through RunOnUIThread because it changes the buttons' LiveState and is reached
            // from the radio event and the permission-result event as well as from OnCreate.
            RunOnUIThread(() =>
            {
                if (Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.Location) == enumZALVONOPermissionStatus.Granted)
                {
                    GPSPermission = true;
                    obGPSPermission.LiveState = enumLiveState.lsOn;
                }
                else
                {
                    GPSPermission = false;
                    obGPSPermission.LiveState = enumLiveState.lsOff;
                }
                // Both conditions must hold. A granted BLE permission with the radio off, or the
                // radio on without the permission, gives false and lsOff.
                if (Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.BLE) == enumZALVONOPermissionStatus.Granted && pBLEManager.IsBluetoothRadioOn)
                {
                    BLEEnabled = true;
                    obBLEEnabled.LiveState = enumLiveState.lsOn;
                }
                else
                {
                    BLEEnabled = false;
                    obBLEEnabled.LiveState = enumLiveState.lsOff;
                }
            });
        }

        public bool CanGoToNextPage()
        {
            // The radio-state subscription is dropped whenever the page lets the user through, so
            // later radio changes no longer update this page's flags.
            if (GPSPermission && BLEEnabled)
            {
                pBLEManager.RadioStateChanged -= PBLEManager_RadioStateChanged;
                return true;
            }
            else
            {
                // Worked case: location granted, Bluetooth off. The first call shows the continue
                // dialog, sets pDialogShowed and returns false. A second call with nothing changed
                // skips the dialog and returns true.
                if (!pDialogShowed)
                {
                    pDialogShowed = true;
                    DialogManager.Instance.ShowDialogSingleButton(ParentView, "", "", CommonGetTText("nrp_permissions_continue"), "OK", null);
                    return false;
                }
                else
                {
                    pBLEManager.RadioStateChanged -= PBLEManager_RadioStateChanged;
                    return true;
                }
            }
        }

        private void CreateViewComponents()
        {
            // Builds the whole tree in code: a vertical layout with a title, a description and two
            // matching panels. Each panel holds a two-column grid with the button and its label,
            // followed by a description line under the grid.
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions
            {
                LayoutName = "iPhone5S",
                DesignWidth = 320,
                DesignHeight = 568,
                DesignOrientation = "Portrait"
            };
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;

            var mainLayout = new LinearLayout();
            mainLayout.SuspendLayout();
            mainLayout.ClipChildren = true;
            mainLayout.Orientation = Orientation.Vertical;
            mainLayout.IsLoading = false;
            mainLayout.CloseKeyboardOnTap = true;
            mainLayout.LoadingPerc = 0d;

            var lblTitle = new TextView();
            lblTitle.SuspendLayout();
            lblTitle.Text = "authorizations";
            lblTitle.AutoSize = false;
            lblTitle.MultiLanguage = true;
            lblTitle.InstanceName = "";
            lblTitle.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            lblTitle.Style.ForeColor2 = null;
            lblTitle.Style.HintColor = null;
            lblTitle.Style.Opacity = 1d;
            lblTitle.Style.FontSize = 12;
            lblTitle.Style.FontWeight = enumFontWeights.fwBold;
            lblTitle.ResumeLayout(true);
            mainLayout.Children.Add(lblTitle);

            var lblDescription = new TextView();
            lblDescription.SuspendLayout();
            lblDescription.Text = "authorizations_desc";
            lblDescription.NoWrap = false;
            lblDescription.AutoSize = false;
            lblDescription.MultiLanguage = true;
            lblDescription.Layout.Margin.Top = 5d;
            lblDescription.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            lblDescription.Style.ForeColor2 = null;
            lblDescription.Style.HintColor = null;
            lblDescription.Style.Opacity = 1d;
            lblDescription.Style.FontSize = 8;
            lblDescription.ResumeLayout(true);
            mainLayout.Children.Add(lblDescription);

            // Location permission panel
            var gpsPanel = new Panel();
            gpsPanel.SuspendLayout();
            gpsPanel.ClipChildren = true;
            gpsPanel.IsLoading = false;
            gpsPanel.CloseKeyboardOnTap = true;
            gpsPanel.LoadingPerc = 0d;

            var gpsLayout = new LinearLayout();
            gpsLayout.SuspendLayout();
            gpsLayout.ClipChildren = true;
            gpsLayout.Orientation = Orientation.Vertical;
            gpsLayout.IsLoading = false;
            gpsLayout.CloseKeyboardOnTap = true;
            gpsLayout.LoadingPerc = 0d;

            var gpsGrid = new GridView();
            gpsGrid.SuspendLayout();
            gpsGrid.ShowCellGrid = false;
            // The first column has a fixed width of 50 in DependantPixel units for the button, and
            // the second takes the remaining width as one star; the label is placed in it by
            // Layout.Col = 1.
            var gpsButtonColumn = new ColDefinition();
            gpsButtonColumn.Width = new GridLength(50d, GridLengthType.DependantPixel);
            gpsGrid.ColDefinitions.Add(gpsButtonColumn);
            var gpsTextColumn = new ColDefinition();
            gpsTextColumn.Width = new GridLength(1d, GridLengthType.Star);
            gpsGrid.ColDefinitions.Add(gpsTextColumn);
            gpsGrid.ClipChildren = true;
            gpsGrid.IsLoading = false;
            gpsGrid.CloseKeyboardOnTap = true;
            gpsGrid.LoadingPerc = 0d;

            // Starts at lsOff; UpdateStatus sets the real state once OnCreate runs.
            var gpsButton = new operationButton();
            gpsButton.SuspendLayout();
            gpsButton.InitializeComponents();
            gpsButton.LiveState = enumLiveState.lsOff;
            gpsButton.DesignOptions = new iViewDesignOptions
            {
                LayoutName = "iPhone5S",
                DesignWidth = 320,
                DesignHeight = 568,
                DesignOrientation = "Portrait"
            };
            gpsButton.IsOnMeasureRunning = false;
            gpsButton.LastMeasuredWidth = 0;
            gpsButton.LastMeasuredHeight = 0;
            gpsButton.Style.ForeColor2 = null;
            gpsButton.Style.HintColor = null;
            gpsButton.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            gpsButton.Style.Opacity = 1d;
            gpsButton.CloseKeyboardOnTap = true;
            gpsButton.IsLoading = false;
            gpsButton.LoadingPerc = 0d;
            // Must equal the name the constructor looks up for obGPSPermission, since the click
            // wiring and state updates act on the view found there.
            gpsButton.InstanceName = "obGPSPermission";
            gpsButton.ResumeLayout(true);
            gpsGrid.Children.Add(gpsButton);

            var lblGps = new TextView();
            lblGps.SuspendLayout();
            lblGps.Text = "rp_gps_permission";
            lblGps.TextCase = enumTextCase.tcUpper;
            lblGps.NoWrap = false;
            lblGps.MultiLanguage = true;
            lblGps.Layout.Col = 1;
            lblGps.Layout.Margin.Right = 5d;
            lblGps.Layout.Margin.Left = 5d;
            lblGps.Layout.VerticalAlignment = VerticalAlignment.Center;
            lblGps.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            lblGps.Style.ForeColor2 = null;
            lblGps.Style.HintColor = null;
            lblGps.Style.Opacity = 1d;
            lblGps.Style.FontSize = 8;
            lblGps.Style.FontWeight = enumFontWeights.fwBold;
            lblGps.ResumeLayout(true);
            gpsGrid.Children.Add(lblGps);

            gpsGrid.ResumeLayout(true);
            gpsLayout.Children.Add(gpsGrid);

            var lblGpsDescription = new TextView();
            lblGpsDescription.SuspendLayout();
            lblGpsDescription.Text = "rp_gps_permission_desc";
            lblGpsDescription.NoWrap = false;
            lblGpsDescription.MultiLanguage = true;
            lblGpsDescription.Layout.Margin.Top = 5d;
            lblGpsDescription.Layout.Margin.Right = 5d;
            lblGpsDescription.Layout.Margin.Bottom = 5d;
            lblGpsDescription.Layout.Margin.Left = 5d;
            lblGpsDescription.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            lblGpsDescription.Style.ForeColor2 = null;
            lblGpsDescription.Style.HintColor = null;
            lblGpsDescription.Style.Opacity = 1d;
            lblGpsDescription.Style.FontSize = 7;
            lblGpsDescription.ResumeLayout(true);
            gpsLayout.Children.Add(lblGpsDescription);

            gpsLayout.Layout.Margin.Top = 5d;
            gpsLayout.Layout.Margin.Right = 5d;
            gpsLayout.Layout.Margin.Bottom = 5d;
            gpsLayout.Layout.Margin.Left = 5d;
            gpsLayout.ResumeLayout(true);
            gpsPanel.Children.Add(gpsLayout);

            // This name is matched by the constructor lookup for panelGPSPermission; the code here
            // only stores the panel and never changes it.
            gpsPanel.InstanceName = "panelGPSPermission";
            gpsPanel.Layout.Margin.Top = 10d;
            gpsPanel.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
            gpsPanel.Style.ForeColor2 = null;
            gpsPanel.Style.HintColor = null;
            gpsPanel.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            gpsPanel.Style.Opacity = 1d;
            gpsPanel.Style.CornerRadius = 12;
            gpsPanel.ResumeLayout(true);
            mainLayout.Children.Add(gpsPanel);

            // Bluetooth panel
            var blePanel = new Panel();
            blePanel.SuspendLayout();
            blePanel.ClipChildren = true;
            blePanel.IsLoading = false;
            blePanel.CloseKeyboardOnTap = true;
            blePanel.LoadingPerc = 0d;

            var bleLayout = new LinearLayout();
            bleLayout.SuspendLayout();
            bleLayout.ClipChildren = true;
            bleLayout.Orientation = Orientation.Vertical;
            bleLayout.IsLoading = false;
            bleLayout.CloseKeyboardOnTap = true;
            bleLayout.LoadingPerc = 0d;

            var bleGrid = new GridView();
            bleGrid.SuspendLayout();
            bleGrid.ShowCellGrid = false;
            // Same two-column layout as the location grid: 50 units for the button and a star
            // column for the label.
            var bleButtonColumn = new ColDefinition();
            bleButtonColumn.Width = new GridLength(50d, GridLengthType.DependantPixel);
            bleGrid.ColDefinitions.Add(bleButtonColumn);
            var bleTextColumn = new ColDefinition();
            bleTextColumn.Width = new GridLength(1d, GridLengthType.Star);
            bleGrid.ColDefinitions.Add(bleTextColumn);
            bleGrid.ClipChildren = true;
            bleGrid.IsLoading = false;
            bleGrid.CloseKeyboardOnTap = true;
            bleGrid.LoadingPerc = 0d;

            var bleButton = new operationButton();
            bleButton.SuspendLayout();
            bleButton.InitializeComponents();
            bleButton.LiveState = enumLiveState.lsOff;
            bleButton.DesignOptions = new iViewDesignOptions
            {
                LayoutName = "iPhone5S",
                DesignWidth = 320,
                DesignHeight = 568,
                DesignOrientation = "Portrait"
            };
            bleButton.IsOnMeasureRunning = false;
            bleButton.LastMeasuredWidth = 0;
            bleButton.LastMeasuredHeight = 0;
            bleButton.Style.ForeColor2 = null;
            bleButton.Style.HintColor = null;
            bleButton.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            bleButton.Style.Opacity = 1d;
            bleButton.CloseKeyboardOnTap = true;
            bleButton.IsLoading = false;
            bleButton.LoadingPerc = 0d;
            // Must equal the obBLEEnabled lookup in the constructor; its LiveState mirrors
            // BLEEnabled after each UpdateStatus.
            bleButton.InstanceName = "obBLEEnabled";
            bleButton.ResumeLayout(true);
            bleGrid.Children.Add(bleButton);

            var lblBle = new TextView();
            lblBle.SuspendLayout();
            lblBle.Text = "rp_ble_permission";
            lblBle.TextCase = enumTextCase.tcUpper;
            lblBle.NoWrap = false;
            lblBle.MultiLanguage = true;
            lblBle.Layout.Col = 1;
            lblBle.Layout.Margin.Right = 5d;
            lblBle.Layout.Margin.Left = 5d;
            lblBle.Layout.VerticalAlignment = VerticalAlignment.Center;
            lblBle.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            lblBle.Style.ForeColor2 = null;
            lblBle.Style.HintColor = null;
            lblBle.Style.Opacity = 1d;
            lblBle.Style.FontSize = 8;
            lblBle.Style.FontWeight = enumFontWeights.fwBold;
            lblBle.ResumeLayout(true);
            bleGrid.Children.Add(lblBle);

            bleGrid.ResumeLayout(true);
            bleLayout.Children.Add(bleGrid);

            var lblBleDescription = new TextView();
            lblBleDescription.SuspendLayout();
            lblBleDescription.Text = "rp_ble_permission_desc";
            lblBleDescription.NoWrap = false;
            lblBleDescription.MultiLanguage = true;
            lblBleDescription.Layout.Margin.Top = 5d;
            lblBleDescription.Layout.Margin.Right = 5d;
            lblBleDescription.Layout.Margin.Bottom = 5d;
            lblBleDescription.Layout.Margin.Left = 5d;
            lblBleDescription.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            lblBleDescription.Style.ForeColor2 = null;
            lblBleDescription.Style.HintColor = null;
            lblBleDescription.Style.Opacity = 1d;
            lblBleDescription.Style.FontSize = 7;
            lblBleDescription.ResumeLayout(true);
            bleLayout.Children.Add(lblBleDescription);

            bleLayout.Layout.Margin.Top = 5d;
            bleLayout.Layout.Margin.Right = 5d;
            bleLayout.Layout.Margin.Bottom = 5d;
            bleLayout.Layout.Margin.Left = 5d;
            bleLayout.ResumeLayout(true);
            blePanel.Children.Add(bleLayout);

            // Matched by the panelBLEEnabled lookup in the constructor.
            blePanel.InstanceName = "panelBLEEnabled";
            blePanel.Layout.Margin.Top = 10d;
            blePanel.Style.BorderColor = new ARGBColor(0, 57, 65, 55);
            blePanel.Style.ForeColor2 = null;
            blePanel.Style.HintColor = null;
            blePanel.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            blePanel.Style.Opacity = 1d;
            blePanel.Style.CornerRadius = 12;
            blePanel.ResumeLayout(true);
            mainLayout.Children.Add(blePanel);

            // The margins are set just before the layout resumes, after all children are in place.
            mainLayout.Layout.Margin.Top = 20d;
            mainLayout.Layout.Margin.Right = 20d;
            mainLayout.Layout.Margin.Bottom = 20d;
            mainLayout.Layout.Margin.Left = 20d;
            mainLayout.ResumeLayout(true);
            RootView.Children.Add(mainLayout);

            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0d;
            RootView.ResumeLayout(true);
        }
    }
}
