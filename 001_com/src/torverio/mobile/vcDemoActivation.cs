/*
 * Shows a demo-activation page where the user may enter an email, open the privacy text or start a
 * demo. The constructor builds the widget tree and then looks up the named widgets. OnCreate
 * fetches the client and wires the handlers. A tap on start checks a non-empty email, asks for
 * location permission at most once, and reaches StartDemo either directly or through the
 * permission-result handler. StartDemo marks the workspace as a demo, registers the start with the
 * server and, once that call completes, opens the first data loader page.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	public class vcDemoActivation: BaseView
	{
		/// <summary>
		/// Set in OnCreate; TvPrivacyAndPolicy_Click and StartDemo both dereference it, so neither
		/// may run before OnCreate.
		/// </summary>
		private KMClient pKMClient;
		/// <summary>
		/// Becomes true on the first prompt and is never reset, so one instance asks for location
		/// at most once; later taps skip the prompt and go to StartDemo whatever the permission
		/// status.
		/// </summary>
		private bool pLocationPermissionAsked;
		/// <summary>
		/// Captured on each start tap and read by StartDemo, which may run later from the
		/// permission callback; the email sent is the one from the latest tap, and it may be empty.
		/// </summary>
		private string pEmail;

		protected TextView tvTitle;
		protected Button btnClose;
		protected TextBox tbEmail;
		protected TextView tvPrivacyAndPolicy;
		protected Button btnStartDemo;

		/// <summary>
		///		Costruttore
		/// </summary>
		public vcDemoActivation()
		{
			// Must run before the lookups below, which search the tree it builds by InstanceName;
			// renaming an InstanceName there leaves the matching field without its widget.
			this.CreateViewComponents();

			this.tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
			this.btnClose = this.FindViewByInstanceName<Button>("btnClose");
			this.tbEmail = this.FindViewByInstanceName<TextBox>("tbEmail");
			this.tvPrivacyAndPolicy = this.FindViewByInstanceName<TextView>("tvPrivacyAndPolicy");
			this.btnStartDemo = this.FindViewByInstanceName<Button>("btnStartDemo");
		}

		/// <summary>
		/// 	Evento eseguito quando l'activity che presenta la view,
		/// 	a cui è legata la classe corrente, viene inizializzata
		/// </summary>
		public override void OnCreate()
		{
			// The client is fetched before the handlers are attached, so no handler can run while
			// it is still unset.
			pKMClient = KMCore.GetClient();
			AttachEvents();
		}

		/// <summary>
		/// Each subscription is added once per OnCreate. Only the permission subscription is
		/// removed, in StartDemo or OnDestroy.
		/// </summary>
		private void AttachEvents()
		{
			btnClose.Click += BtnClose_Click;
			btnStartDemo.Click += BtnStartDemo_Click;
			tvPrivacyAndPolicy.Click += TvPrivacyAndPolicy_Click;
			// This is a window-wide manager, so the handler can also receive results for other
			// permissions; it filters them itself.
			Window.PermissionsManager.OnPermissionsResult += PermissionsManager_OnPermissionsResult;
		}

		private void PermissionsManager_OnPermissionsResult(object sender, enumZALVONOPermissions permission, bool granted)
		{
			// A denial does nothing here. The user has to tap start again, and because the prompt
			// flag is already set, that tap goes straight to StartDemo.
			if (permission == enumZALVONOPermissions.Location && granted)
				StartDemo();
		}

		private void TvPrivacyAndPolicy_Click(object sender, EventArgs e)
		{
			// The content choice is stored in the shared workspace before the web view page is
			// opened.
			this.pKMClient.WorkSpace.SelectedAppContent = AppContent.PRIVACY_AND_POLICY;
			ViewHelper.ForceCloseKeyboard(this, tbEmail);
			OpenPageInNewWindow(typeof(vcWebView));
		}

		private void BtnStartDemo_Click(object sender, EventArgs e)
		{
			pEmail = tbEmail.Text;
			// Only a non-empty email is checked. An empty field passes and the demo starts with no
			// email. A non-empty value for which CheckEmail returns anything other than NoError
			// shows the warning dialog and stops.
			if (!string.IsNullOrEmpty(pEmail) && FieldsChecker.CheckEmail(pEmail, tbEmail) != (int)enumFieldErrorCode.NoError)
			{
				DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"), CommonGetTText("reg_field_error"), "OK", null);
				return;
			}

			// Trace: location not granted on the first tap sets the flag, shows the prompt and
			// returns; a grant then reaches StartDemo through the handler. If location is already
			// granted, no prompt is shown and the call falls through to StartDemo.
			if (!pLocationPermissionAsked && Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.Location) != enumZALVONOPermissionStatus.Granted)
			{
				pLocationPermissionAsked = true;
				Window.PermissionsManager.AskPermission(enumZALVONOPermissions.Location);
				return;
			}

			StartDemo();
		}

		private void BtnClose_Click(object sender, EventArgs e)
		{
			GoBack();
		}

		/// <summary>
		/// 	Evento eseguito quando l'activity che presenta la view,
		/// 	a cui è legata la classe corrente, viene mostrata a schermo
		/// </summary>
		public override void OnStart()
		{

		}

		/// <summary>
		/// 	Evento eseguito quando l'activity che presenta la view,
		/// 	a cui è legata la classe corrente, viene rimessa in foreground (resume)
		/// </summary>
		public override void OnResume()
		{

		}

		/// <summary>
		/// 	Evento eseguito quando l'activity che presenta la view,
		/// 	a cui è legata la classe corrente, non è più visibile ma è ancora attiva sullo stack
		/// </summary>
		public override void OnPause()
		{

		}

		/// <summary>
		/// 	Evento eseguito quando l'activity che presenta la view,
		/// 	a cui è legata la classe corrente, viene distrutta
		/// </summary>
		public override void OnDestroy()
		{
			// Covers the case where StartDemo never ran; removing a handler that is not attached
			// leaves a C# event unchanged.
			Window.PermissionsManager.OnPermissionsResult -= PermissionsManager_OnPermissionsResult;
		}

		private void StartDemo()
		{
			// Removed first, so a location grant that arrives later cannot start a second
			// registration.
			Window.PermissionsManager.OnPermissionsResult -= PermissionsManager_OnPermissionsResult;
			// Set before the server call, so the workspace is in demo mode whatever that call
			// returns.
			pKMClient.WorkSpace.IsDemo = true;

			//notifico l'avvio sul server
			httpRegisterDemoStart call = new httpRegisterDemoStart()
			{
				UserEmail = pEmail
			};
			// The loader page opens once the registration call has completed, whatever its
			// outcome: its reply starts the demo session the loader's requests are answered in.
			// The page switch is posted to the UI thread because StartDemo can be called from the
			// permission result handler as well as from a click.
			call.OnComplete += (sender) => RunOnUIThread(() => Window.OpenPage(typeof(vcFirstDataLoader), false));
			// The completion handler is attached before Start, so it is already in place when the
			// call completes.
			call.Start();
		}


		private void CreateViewComponents()
		{
			// The root stays suspended for the whole build and is resumed at the end. Each widget
			// is likewise suspended while its properties are set, then resumed before it is added
			// to its parent.
			this.RootView.SuspendLayout();

			#region PageDefaultProperties

			this.GlobalStopResetLayout = false;
			this.DesignOptions = new iViewDesignOptions();
			DesignOptions.LayoutName = "iPhone5S";
			// The page is designed against a 320 by 568 portrait reference size.
			DesignOptions.DesignWidth = 320;
			DesignOptions.DesignHeight = 568;
			DesignOptions.DesignOrientation = "Portrait";
			this.LastMeasuredWidth = 0;
			this.LastMeasuredHeight = 0;
			this.IsOnMeasureRunning = false;
			this.RootView.ClipChildren = true;
			this.RootView.IsLoading = false;
			this.RootView.CloseKeyboardOnTap = true;
			this.RootView.LoadingPerc = 0.0;
			com.zalvono.ui.Widgets.GridView GridView = new com.zalvono.ui.Widgets.GridView();
			GridView.SuspendLayout();
			RowDefinition GridView_RowDefinition = new RowDefinition();
			// Row 0 is a fixed 45 dependant-pixel header. Row 1 is a star row that takes the rest,
			// so at the 568 design height it gets 523.
			GridView_RowDefinition.Height = new GridLength(45.0, GridLengthType.DependantPixel);
			GridView.RowDefinitions.Add(GridView_RowDefinition);
			RowDefinition rowGridView1 = new RowDefinition();
			rowGridView1.Height = new GridLength(1.0, GridLengthType.Star);
			GridView.RowDefinitions.Add(rowGridView1);
			GridView.ShowCellGrid = false;
			GridView.ClipChildren = true;
			GridView.IsLoading = false;
			GridView.CloseKeyboardOnTap = true;
			GridView.LoadingPerc = 0.0;

			#endregion

			#region com.zalvono.ui.Widgets.GridView - GridView

			// The title and the close button set no Layout.Row, unlike the scroll view, which is
			// placed in row 1.
			com.zalvono.ui.Widgets.TextView TextView = new com.zalvono.ui.Widgets.TextView();
			TextView.SuspendLayout();
			TextView.Text = "demo_title";
			TextView.TextCase = enumTextCase.tcUpper;
			TextView.AutoSize = false;
			TextView.MultiLanguage = true;
			// Each InstanceName here must match the string the constructor passes to
			// FindViewByInstanceName.
			TextView.InstanceName = "tvTitle";
			TextView.Style.ForeColor2 = null;
			TextView.Style.HintColor = null;
			TextView.Style.Opacity = 1.0;
			TextView.Style.TextAlignment = TextAlignment.Center;
			TextView.Style.ClassName = "page_title_text";
			TextView.ResumeLayout(true);
			GridView.Children.Add(TextView);

			com.zalvono.ui.Widgets.Button Button = new com.zalvono.ui.Widgets.Button();
			Button.SuspendLayout();
			Button.Title = "Button";
			Button.IconMargin.Top = 4.0;
			Button.IconMargin.Right = 4.0;
			Button.IconMargin.Bottom = 4.0;
			Button.IconMargin.Left = 4.0;
			Button.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			Button.ContentVerticalAlignment = VerticalAlignment.Stretch;
			Button.State = enumCurrentState.csNormal;
			Button.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			Button.NormalState.Title = "Button";
			Button.NormalState.Icon = new FileReference();
			// The close button is image-style, showing only this icon, and is aligned to the left
			// of the header.
			Button.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
			Button.NormalState.Style.ForeColor2 = null;
			Button.NormalState.Style.HintColor = null;
			Button.NormalState.Style.Opacity = 1.0;
			Button.NormalState.Style.TextAlignment = TextAlignment.Center;
			Button.DisabledState.Icon = null;
			Button.DisabledState.Style.ForeColor2 = null;
			Button.DisabledState.Style.HintColor = null;
			Button.DisabledState.Style.Opacity = 1.0;
			Button.HighlightedState.Icon = null;
			Button.HighlightedState.Style.ForeColor2 = null;
			Button.HighlightedState.Style.HintColor = null;
			Button.HighlightedState.Style.Opacity = 1.0;
			Button.SelectedState.Icon = null;
			Button.SelectedState.Style.ForeColor2 = null;
			Button.SelectedState.Style.HintColor = null;
			Button.SelectedState.Style.Opacity = 1.0;
			Button.ImagePosition = enumImagePosition.ipTop;
			Button.IconScale = enumScaleMode.smScale;
			Button.ImageSize = 20;
			Button.ButtonStyle = enumButtonStyle.bsImage;
			Button.CloseKeyboardOnTap = true;
			Button.IsLoading = false;
			Button.LoadingPerc = 0.0;
			Button.InstanceName = "btnClose";
			Button.Layout.HorizontalAlignment = HorizontalAlignment.Left;
			Button.ResumeLayout(true);
			GridView.Children.Add(Button);

			#endregion

			#region com.zalvono.ui.Widgets.ScrollView - ScrollView1

			// The scroll view fills row 1. It holds a vertical linear layout that stacks the
			// description, newsletter text, email box, privacy link and start button in that
			// order.
			com.zalvono.ui.Widgets.ScrollView ScrollView1 = new com.zalvono.ui.Widgets.ScrollView();
			ScrollView1.SuspendLayout();
			ScrollView1.ClipChildren = true;
			ScrollView1.ContentOffsetX = 0;
			ScrollView1.ContentOffsetY = 0;
			ScrollView1.IsLoading = false;
			ScrollView1.CloseKeyboardOnTap = true;
			ScrollView1.LoadingPerc = 0.0;

			#region com.zalvono.ui.Widgets.LinearLayout - LinearLayout4

			com.zalvono.ui.Widgets.LinearLayout LinearLayout4 = new com.zalvono.ui.Widgets.LinearLayout();
			LinearLayout4.SuspendLayout();
			LinearLayout4.ClipChildren = true;
			LinearLayout4.Orientation = Orientation.Vertical;
			LinearLayout4.IsLoading = false;
			LinearLayout4.CloseKeyboardOnTap = true;
			LinearLayout4.LoadingPerc = 0.0;

			#endregion

			#region LinearLayout4

			com.zalvono.ui.Widgets.TextView demo_description = new com.zalvono.ui.Widgets.TextView();
			demo_description.SuspendLayout();
			demo_description.Text = "demo_description";
			demo_description.NoWrap = false;
			demo_description.MultiLanguage = true;
			demo_description.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
			demo_description.Style.ForeColor2 = null;
			demo_description.Style.HintColor = null;
			demo_description.Style.Opacity = 1.0;
			demo_description.Style.TextAlignment = TextAlignment.Center;
			demo_description.ResumeLayout(true);
			LinearLayout4.Children.Add(demo_description);

			com.zalvono.ui.Widgets.TextView demo_newsletter = new com.zalvono.ui.Widgets.TextView();
			demo_newsletter.SuspendLayout();
			demo_newsletter.Text = "demo_newsletter";
			demo_newsletter.NoWrap = false;
			demo_newsletter.MultiLanguage = true;
			// This 40 top margin and the one on the start button put space between the groups; the
			// email box and the privacy link use 10.
			demo_newsletter.Layout.Margin.Top = 40.0;
			demo_newsletter.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
			demo_newsletter.Style.ForeColor2 = null;
			demo_newsletter.Style.HintColor = null;
			demo_newsletter.Style.Opacity = 1.0;
			demo_newsletter.Style.TextAlignment = TextAlignment.Center;
			demo_newsletter.ResumeLayout(true);
			LinearLayout4.Children.Add(demo_newsletter);

			com.zalvono.ui.Widgets.TextBox TextBox1 = new com.zalvono.ui.Widgets.TextBox();
			TextBox1.SuspendLayout();
			TextBox1.Text = "";
			TextBox1.Hint = "support@petcare.example";
			TextBox1.IconVisible = true;
			TextBox1.IconSource = null;
			TextBox1.NoWrap = true;
			TextBox1.IsPassword = false;
			TextBox1.HideKeyboard = false;
			TextBox1.MultiLine = false;
			TextBox1.HintMultilanguage = false;
			// The email input type applies to the box that BtnStartDemo_Click reads as tbEmail.
			TextBox1.InputType = enumInputType.itEmail;
			TextBox1.InstanceName = "tbEmail";
			TextBox1.Layout.Margin.Top = 10.0;
			TextBox1.Style.BorderColor = new ARGBColor(255, 229, 225, 220);
			TextBox1.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			TextBox1.Style.ForeColor2 = null;
			TextBox1.Style.HintColor = new ARGBColor(255, 229, 225, 220);
			TextBox1.Style.Opacity = 1.0;
			TextBox1.Style.BorderWidth = new Thickness();
			TextBox1.Style.BorderWidth.Bottom = 1.0;
			TextBox1.Style.FontSize = 10;
			TextBox1.ResumeLayout(true);
			LinearLayout4.Children.Add(TextBox1);

			com.zalvono.ui.Widgets.TextView TextView3 = new com.zalvono.ui.Widgets.TextView();
			TextView3.SuspendLayout();
			TextView3.Text = "privacy_policy_txt";
			TextView3.NoWrap = false;
			TextView3.MultiLanguage = true;
			// This is the text view that TvPrivacyAndPolicy_Click handles, so tapping it opens the
			// web view.
			TextView3.InstanceName = "tvPrivacyAndPolicy";
			TextView3.Layout.Margin.Top = 10.0;
			TextView3.Style.ForeColor = new ARGBColor(255, 6, 69, 173);
			TextView3.Style.ForeColor2 = null;
			TextView3.Style.HintColor = null;
			TextView3.Style.Opacity = 1.0;
			TextView3.Style.TextAlignment = TextAlignment.Center;
			TextView3.Style.FontSize = 7;
			TextView3.ResumeLayout(true);
			LinearLayout4.Children.Add(TextView3);

			com.zalvono.ui.Widgets.Button Button1 = new com.zalvono.ui.Widgets.Button();
			Button1.SuspendLayout();
			Button1.Title = "demo_activation";
			Button1.IconMargin.Top = 4.0;
			Button1.IconMargin.Right = 4.0;
			Button1.IconMargin.Bottom = 4.0;
			Button1.IconMargin.Left = 4.0;
			Button1.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			Button1.ContentVerticalAlignment = VerticalAlignment.Stretch;
			Button1.State = enumCurrentState.csNormal;
			Button1.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			Button1.NormalState.Title = "demo_activation";
			Button1.NormalState.MultiLanguage = true;
			Button1.NormalState.TextCase = enumTextCase.tcUpper;
			Button1.NormalState.Icon = null;
			Button1.NormalState.Style.ForeColor2 = null;
			Button1.NormalState.Style.HintColor = null;
			Button1.NormalState.Style.Opacity = 1.0;
			Button1.NormalState.Style.TextAlignment = TextAlignment.Left;
			Button1.NormalState.Style.ClassName = "btn_save";
			Button1.DisabledState.Icon = null;
			Button1.DisabledState.Style.ForeColor2 = null;
			Button1.DisabledState.Style.HintColor = null;
			Button1.DisabledState.Style.Opacity = 1.0;
			Button1.HighlightedState.Icon = null;
			Button1.HighlightedState.Style.ForeColor2 = null;
			Button1.HighlightedState.Style.HintColor = null;
			Button1.HighlightedState.Style.Opacity = 1.0;
			Button1.SelectedState.Icon = null;
			Button1.SelectedState.Style.ForeColor2 = null;
			Button1.SelectedState.Style.HintColor = null;
			Button1.SelectedState.Style.Opacity = 1.0;
			Button1.ImagePosition = enumImagePosition.ipTop;
			Button1.IconScale = enumScaleMode.smScale;
			Button1.ImageSize = 32;
			// This is a text-style button, so its title is what the user sees; the image settings
			// above come from the shared button defaults.
			Button1.ButtonStyle = enumButtonStyle.bsText;
			Button1.CloseKeyboardOnTap = true;
			Button1.IsLoading = false;
			Button1.LoadingPerc = 0.0;
			// This InstanceName binds the widget to btnStartDemo and so to BtnStartDemo_Click.
			Button1.InstanceName = "btnStartDemo";
			Button1.Layout.Row = 2;
			Button1.Layout.Height = 44;
			Button1.Layout.Margin.Top = 40.0;
			Button1.ResumeLayout(true);
			LinearLayout4.Children.Add(Button1);

			#endregion

			// The outer layout has a 20 margin on every side and is top-aligned, so at the 320
			// design width its content is 280 wide.
			LinearLayout4.Layout.Row = 1;
			LinearLayout4.Layout.Margin.Top = 20.0;
			LinearLayout4.Layout.Margin.Right = 20.0;
			LinearLayout4.Layout.Margin.Bottom = 20.0;
			LinearLayout4.Layout.Margin.Left = 20.0;
			LinearLayout4.Layout.VerticalAlignment = VerticalAlignment.Top;
			LinearLayout4.ResumeLayout(true);
			ScrollView1.Children.Add(LinearLayout4);

			ScrollView1.Layout.Row = 1;
			ScrollView1.ResumeLayout(true);
			GridView.Children.Add(ScrollView1);

			#endregion

			GridView.ResumeLayout(true);
			this.RootView.Children.Add(GridView);
			// The page's loading effect lasts 2000 milliseconds, which is two seconds.
			this.LoadingEffectDurationMilliseconds = 2000;
			this.IsLoading = false;
			this.IsStarted = false;
			// The root is resumed last, after the whole tree has been added, so layout is applied
			// to the complete tree.
			this.RootView.ResumeLayout(true);
		}
	}
}
