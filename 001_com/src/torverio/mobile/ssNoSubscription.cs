/*
 * Shows a "no subscription" card for the selected device and routes the activate action by the
 * device's service provider. The constructor builds a four-row grid holding the title and
 * description, an image and a button, then binds tvTitle and btnActivate by instance name;
 * OnCreate later fetches the client and wires the clicks. Tapping either the button or the title
 * runs the same handler. That handler reads the workspace's selected item at click time, so it
 * acts on whatever is selected then, not when the widget was built.
 */
using System;
using System.Collections.Generic;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;


namespace com.torverio.mobile
{
    public class ssNoSubscription : CustomWidget
    {
        /// <summary>
        /// Set in OnCreate from KMCore.GetClient(), before AttachEvents runs; BtnActivate_Click
        /// reads it, so OnCreate must run before any click is handled.
        /// </summary>
        KMClient pKMClient;
        protected TextView tvTitle;
        protected Button btnActivate;

        public override void OnCreate()
        {
            this.pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        private void AttachEvents()
        {
            this.btnActivate.Click += BtnActivate_Click;
            // The title text is also tappable and starts the same activation flow as the button.
            this.tvTitle.Click += BtnActivate_Click;
        }

        /// <summary>
        /// Picks one of three paths from the selected item's ServiceProvider. kspGalrotroItalia
        /// shows an alert pointing to customer service, and kspGalrotroGlobal launches an external
        /// app with onboarding parameters. Every other provider opens the service page through the
        /// session, using the item's serial.
        /// </summary>
        private void BtnActivate_Click(object sender, EventArgs e)
        {
			PetRenronix renronix = pKMClient.WorkSpace.SelectedPetRenronix;
			if(renronix.ServiceProvider == enumServiceProvider.kspGalrotroItalia)
			{
				// For this provider only a warning dialog is shown; no activation starts from the
				// app.
				DialogManager.Instance.ShowDialog_Standard_Alert(ParentView, CommonGetTText("warning"), CommonGetTText("contact_customer_service"));
			}
			else if(renronix.ServiceProvider == enumServiceProvider.kspGalrotroGlobal)
			{
				// Two name/value pairs are passed: "flow" set to "onboarding", and "imei" set to
				// the selected item's RenronixImei, which is read again from the workspace.
				ExternalAppLauncherParam params1 = new ExternalAppLauncherParam("flow", "onboarding");
				ExternalAppLauncherParam params2 = new ExternalAppLauncherParam("imei", pKMClient.WorkSpace.SelectedPetRenronix.RenronixImei);
				ViewHelper.LaunchVApp(new List<ExternalAppLauncherParam>() { params1, params2 });

			}
			else
			{
				// Fallback for any provider not matched above; it passes the current Window, the
				// item's RenronixSerial and its ServiceProvider.
				pKMClient.KMSession.OpenRenronixServicePage(Window, renronix.RenronixSerial, renronix.ServiceProvider);
			}
        }


		public ssNoSubscription() : base()
		{
			// Builds the view tree first; the two lookups after it find views by the InstanceName
			// values set there ("tvTitle", "btnActivate").
			CreateViewComponents();
			this.tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
			this.btnActivate = this.FindViewByInstanceName<Button>("btnActivate");

		}
		private void CreateViewComponents()
		{
			RootView.SuspendLayout();
			DesignOptions = new iViewDesignOptions();
			DesignOptions.LayoutName = "iPhone5S";
			DesignOptions.DesignWidth = 320;
			DesignOptions.DesignHeight = 568;
			DesignOptions.DesignOrientation = "Portrait";
			this.IsOnMeasureRunning = false;
			this.LastMeasuredWidth = 0;
			this.LastMeasuredHeight = 0;
			Style.ForeColor2 = null;
			Style.HintColor = null;
			// A half-transparent white (alpha 128 of 255) sits behind the whole widget. The same
			// value is set again on RootView.Style near the end of this method.
			Style.BackColor = new ARGBColor(128, 255, 255, 255);
			Style.Opacity =  1;
			RootView.ClipChildren = true;
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0;
			GridView _gHo_1 = new GridView();
			_gHo_1.SuspendLayout();
			// Rows stack from top to bottom: row 0 sizes to its content, row 1 (Star) takes
			// whatever height remains, row 2 is a fixed 50 units and row 3 a fixed 150 units. If
			// the grid fills the 568-high design, the star row gets 568 minus 40 of grid margins,
			// minus 200, minus the height of the text block.
			RowDefinition _rowdef_1_4 = new RowDefinition();
			_rowdef_1_4.Height = new GridLength(1.0d,GridLengthType.Auto);
			_gHo_1.RowDefinitions.Add(_rowdef_1_4);
			RowDefinition _rowdef_2_5 = new RowDefinition();
			_rowdef_2_5.Height = new GridLength(1.0d,GridLengthType.Star);
			_gHo_1.RowDefinitions.Add(_rowdef_2_5);
			RowDefinition _rowdef_3_6 = new RowDefinition();
			_rowdef_3_6.Height = new GridLength(50.0d,GridLengthType.DependantPixel);
			_gHo_1.RowDefinitions.Add(_rowdef_3_6);
			RowDefinition _rowdef_4_7 = new RowDefinition();
			_rowdef_4_7.Height = new GridLength(150.0d,GridLengthType.DependantPixel);
			_gHo_1.RowDefinitions.Add(_rowdef_4_7);
			_gHo_1.ShowCellGrid = false;
			_gHo_1.ClipChildren = true;
			_gHo_1.IsLoading = false;
			_gHo_1.CloseKeyboardOnTap = true;
			_gHo_1.LoadingPerc = 0;
			// Has no Layout.Row set, unlike the image (row 1) and the button (row 2). Its back
			// color has alpha 0, so the widget background shows through.
			LinearLayout _VLayout_1_9 = new LinearLayout();
			_VLayout_1_9.SuspendLayout();
			_VLayout_1_9.ClipChildren = true;
			_VLayout_1_9.Orientation = Orientation.Vertical;
			_VLayout_1_9.IsLoading = false;
			_VLayout_1_9.CloseKeyboardOnTap = true;
			_VLayout_1_9.LoadingPerc = 0;
			TextView _tvTitle_10 = new TextView();
			_tvTitle_10.SuspendLayout();
			_tvTitle_10.Text = "evo_service_alert_no_subscription_title";
			_tvTitle_10.TextCase = enumTextCase.tcCapitalize;
			_tvTitle_10.NoWrap = false;
			_tvTitle_10.AutoSize = false;
			_tvTitle_10.MultiLanguage = true;
			_tvTitle_10.InstanceName = "tvTitle";
			_tvTitle_10.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
			_tvTitle_10.Style.ForeColor2 = null;
			_tvTitle_10.Style.HintColor = null;
			_tvTitle_10.Style.BackColor = new ARGBColor(255, 221, 100, 85);
			_tvTitle_10.Style.Opacity =  1;
			_tvTitle_10.Style.TextAlignment =  TextAlignment.Center;
			_tvTitle_10.Style.FontSize = 10;
			_tvTitle_10.Style.FontWeight = enumFontWeights.fwBold;
			_tvTitle_10.ResumeLayout();
			_VLayout_1_9.Children.Add(_tvTitle_10);
			TextView _tvDesc_11 = new TextView();
			_tvDesc_11.SuspendLayout();
			_tvDesc_11.Text = "evo_service_alert_no_subscription_desc";
			_tvDesc_11.TextCase = enumTextCase.tcCapitalize;
			_tvDesc_11.NoWrap = false;
			_tvDesc_11.AutoSize = false;
			_tvDesc_11.MultiLanguage = true;
			_tvDesc_11.Layout.Margin.Top = 5;
			// Alpha 160 makes the description dimmer than the fully opaque title text.
			_tvDesc_11.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
			_tvDesc_11.Style.ForeColor2 = null;
			_tvDesc_11.Style.HintColor = null;
			_tvDesc_11.Style.Opacity =  1;
			_tvDesc_11.Style.TextAlignment =  TextAlignment.Center;
			_tvDesc_11.Style.FontSize = 8;
			_tvDesc_11.ResumeLayout();
			_VLayout_1_9.Children.Add(_tvDesc_11);
			_VLayout_1_9.Style.ForeColor2 = null;
			_VLayout_1_9.Style.HintColor = null;
			_VLayout_1_9.Style.BackColor = new ARGBColor(0, 255, 255, 255);
			_VLayout_1_9.Style.Opacity =  1;
			_VLayout_1_9.ResumeLayout();
			_gHo_1.Children.Add(_VLayout_1_9);
			ImageView _elberoNoSubscription_14 = new ImageView();
			_elberoNoSubscription_14.SuspendLayout();
			_elberoNoSubscription_14.Source = new FileReference();
			_elberoNoSubscription_14.Source.Path = "Resources\\Images\\not_activated.png";
			_elberoNoSubscription_14.RenderBackColor = null;
			_elberoNoSubscription_14.ScaleMode = enumScaleMode.smScale;
			_elberoNoSubscription_14.InstanceName = "";
			_elberoNoSubscription_14.Layout.Row = 1;
			_elberoNoSubscription_14.ResumeLayout();
			_gHo_1.Children.Add(_elberoNoSubscription_14);
			Button _btnActivate_15 = new Button();
			_btnActivate_15.SuspendLayout();
			_btnActivate_15.Title = "activate_now";
			_btnActivate_15.IconMargin.Top = 4;
			_btnActivate_15.IconMargin.Right = 4;
			_btnActivate_15.IconMargin.Bottom = 4;
			_btnActivate_15.IconMargin.Left = 4;
			_btnActivate_15.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			_btnActivate_15.ContentVerticalAlignment = VerticalAlignment.Stretch;
			// Only NormalState gets a title, colors, font and corner radius; the other states set
			// just icon, opacity and hint values.
			_btnActivate_15.State =  enumCurrentState.csNormal;
			_btnActivate_15.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			_btnActivate_15.NormalState.Title = "activate_now";
			_btnActivate_15.NormalState.MultiLanguage = true;
			_btnActivate_15.NormalState.TextCase = enumTextCase.tcCapitalize;
			_btnActivate_15.NormalState.Icon = null;
			_btnActivate_15.NormalState.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			_btnActivate_15.NormalState.Style.ForeColor2 = null;
			_btnActivate_15.NormalState.Style.BackColor = new ARGBColor(255, 189, 209, 45);
			_btnActivate_15.NormalState.Style.Opacity =  1;
			_btnActivate_15.NormalState.Style.TextAlignment =  TextAlignment.Center;
			_btnActivate_15.NormalState.Style.FontSize = 9;
			_btnActivate_15.NormalState.Style.FontWeight = enumFontWeights.fwBold;
			// A corner radius of 20 is half the 40-unit button height, which gives fully rounded
			// ends; the button sits in the 50-unit row 2 with 10 units to spare.
			_btnActivate_15.NormalState.Style.CornerRadius = 20;
			_btnActivate_15.NormalState.Style.HintColor = null;
			_btnActivate_15.DisabledState.Icon = null;
			_btnActivate_15.DisabledState.Style.ForeColor2 = null;
			_btnActivate_15.DisabledState.Style.Opacity =  1;
			_btnActivate_15.DisabledState.Style.HintColor = null;
			_btnActivate_15.HighlightedState.Icon = null;
			_btnActivate_15.HighlightedState.Style.ForeColor2 = null;
			_btnActivate_15.HighlightedState.Style.Opacity =  1;
			_btnActivate_15.HighlightedState.Style.HintColor = null;
			_btnActivate_15.SelectedState.Icon = null;
			_btnActivate_15.SelectedState.Style.ForeColor2 = null;
			_btnActivate_15.SelectedState.Style.Opacity =  1;
			_btnActivate_15.SelectedState.Style.HintColor = null;
			_btnActivate_15.ImagePosition = enumImagePosition.ipTop;
			_btnActivate_15.IconScale = enumScaleMode.smScale;
			_btnActivate_15.ImageSize = 32;
			_btnActivate_15.ButtonStyle = enumButtonStyle.bsText;
			_btnActivate_15.CloseKeyboardOnTap = true;
			_btnActivate_15.IsLoading = false;
			_btnActivate_15.LoadingPerc = 0;
			_btnActivate_15.InstanceName = "btnActivate";
			_btnActivate_15.Layout.Row = 2;
			_btnActivate_15.Layout.Height = 40;
			_btnActivate_15.ResumeLayout();
			_gHo_1.Children.Add(_btnActivate_15);
			// 20-unit margins on every side inset the grid; on the 320-wide design this leaves 280
			// units for the content.
			_gHo_1.Layout.Margin.Top = 20;
			_gHo_1.Layout.Margin.Right = 20;
			_gHo_1.Layout.Margin.Bottom = 20;
			_gHo_1.Layout.Margin.Left = 20;
			_gHo_1.ResumeLayout();
			RootView.Children.Add(_gHo_1);
			RootView.Style.ForeColor2 = null;
			RootView.Style.HintColor = null;
			RootView.Style.BackColor = new ARGBColor(128, 255, 255, 255);
			RootView.Style.Opacity =  1;
			this.CloseKeyboardOnTap = true;
			this.IsLoading = false;
			this.LoadingPerc = 0;
			RootView.ResumeLayout();
		}

    }
}
