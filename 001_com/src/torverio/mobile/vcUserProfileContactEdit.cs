/*
 * Shows a form for editing one of two contact records, emergency or alternate, held on the client
 * session's user data, and saves the edit over HTTP. The constructor builds the widget tree in
 * code and binds the fields by instance name. OnCreate then fetches the client and wires the
 * buttons. OnStart reads "contact_type" from the request, sets the title and fills the four text
 * boxes from the matching session record. Save writes a new ContactItem into the session first and
 * then starts the save task. When that task succeeds with data 0, a dialog is shown whose OK
 * returns to the previous screen.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{

	public class vcUserProfileContactEdit : BaseView
	{

		/// <summary>
		/// Client fetched in OnCreate; OnStart and the save handler both read its session user
		/// data, so OnCreate has to run before either of them.
		/// </summary>
		KMClient pKMClient;
		/// <summary>
		/// Set only in OnStart from the request string. The save handler reads it later to decide
		/// which session record to overwrite, so both methods see the same choice.
		/// </summary>
		ContactType contactType;
		/// <summary>
		/// Created on the first save and kept for the life of the screen, so its OnComplete handler
		/// is attached only once however many times Save is tapped.
		/// </summary>
		httpUserProfileEditSave HTTPUserProfileEditSave;

		public override void OnCreate()
		{

			// Fetched here and not in the constructor, so the client is looked up when the screen
			// is created by the framework rather than when its widgets are built.
			pKMClient = KMCore.GetClient();

			AttachEvents();

		}

		/// <summary>
		/// The button fields must already be bound by the constructor when this runs, which holds
		/// because the constructor precedes OnCreate.
		/// </summary>
		void AttachEvents() 
		{
			this.btnBack.Click += BtnBack_Click;
			this.btnNegative.Click += BtnNegative_Click;
			this.btnPositive.Click += BtnPositive_Click;
		}

		private void BtnPositive_Click(object? sender, EventArgs e)
		{
			// When the helper reports demo or maintenance mode, the handler returns before the
			// session is touched or any request is sent.
			if (ViewHelper.IsDemoOrMaintenance(this)) return;

			// A fresh object replaces the session's record instead of editing it in place, so any
			// other holder of the old ContactItem reference keeps the old values.
			var contactItem = new ContactItem();
			contactItem.Name = tbName.Text;
			contactItem.Email = tbEmail.Text;
			contactItem.Phone = tbPhoneNumber.Text;
			contactItem.Relationship = tbRelationship.Text;

			// Both known types overwrite their own session field. Any other contactType value
			// assigns nothing, but the save below is still started.
			switch(contactType)
			{
				case ContactType.Emergency:
					pKMClient.KMSession.UserData.EmergencyContact = contactItem;
					break;
				case ContactType.Alternate:
					pKMClient.KMSession.UserData.AlternateContact = contactItem;
					break;
			}

			// The session already holds the edited contact at this point, whatever the outcome of
			// the request this starts.
			StartHTTPUserProfileEditSave();
		}

		/// <summary>
		/// Cancel and the back arrow share the same behaviour: the window closes without saving,
		/// and the session record is left as it was.
		/// </summary>
		private void BtnNegative_Click(object? sender, EventArgs e)
		{
			CloseWindow();
		}

		private void BtnBack_Click(object? sender, EventArgs e)
		{
			CloseWindow();
		}

		public override void OnStart()
		{

			// The request carries the contact type as text. For example, "emergency" or
			// "Emergency" both become ContactType.Emergency because the parse below ignores case.
			var type = Request.ReadString("contact_type");

			// Enum.Parse throws ArgumentException for a string that names no member of
			// ContactType, so the caller must pass a valid name.
			contactType = Enum.Parse<ContactType>(type, true);

			ContactItem? curContactItem = null;
			// The same switch chooses both the localized title key and the session record to show,
			// keeping the heading and the field contents in step.
			switch (contactType)
			{
				case ContactType.Emergency:
					tvTitle.Text = CommonGetTText("emergency_contact_edit");
					curContactItem = pKMClient.KMSession.UserData.EmergencyContact;
					break;
				case ContactType.Alternate:
					tvTitle.Text = CommonGetTText("alternate_contact_edit");
					curContactItem = pKMClient.KMSession.UserData.AlternateContact;
					break;
			}

			// Copies the four fields into the text boxes. The save handler later reads them back
			// in the same order: name, email, phone, relationship.
			tbName.Text = curContactItem.Name;
			tbEmail.Text = curContactItem.Email;
			tbPhoneNumber.Text = curContactItem.Phone;
			tbRelationship.Text = curContactItem.Relationship;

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
		/// Lazily creates the save task and subscribes to its completion once. Later calls reuse
		/// the same instance, so a second tap does not add a second OnComplete handler.
		/// </summary>
		void StartHTTPUserProfileEditSave()
		{
			if (HTTPUserProfileEditSave == null)
			{
				HTTPUserProfileEditSave = new httpUserProfileEditSave();
				HTTPUserProfileEditSave.OnComplete += HTTPUserProfileEditSave_OnComplete;
			}
			// Runs the task with a framework option labelled with the localized "saving" text,
			// shown while the request is in progress.
			StartTask(HTTPUserProfileEditSave, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("saving")));
		}

		/// <summary>
		/// Only a successful request whose result data equals 0 leads to visible feedback. Any
		/// other state or data value ends here with the screen left open.
		/// </summary>
		private void HTTPUserProfileEditSave_OnComplete(object sender)
		{
			if (HTTPUserProfileEditSave.Result.State == EXAHTTPResultState.Success)
			{
				// The cast unboxes Result.Data, so this line needs Data to hold a boxed int; any
				// other boxed type throws InvalidCastException.
				if ((int)HTTPUserProfileEditSave.Result.Data == 0)
				{
					// The success dialog is posted through RunOnUIThread. Its OK callback calls
					// GoBack, so the screen is left only after the user confirms.
					RunOnUIThread(() =>
					{
						DialogManager.Instance.ShowDialogSingleButton(this, IconsHelper.confirm, CommonGetTText("evo_profile_edit"), CommonGetTText("evo_user_profile_edit_success"), "OK", () => { GoBack(); });
					});
				}
			}
		}

		//screen generated component fields

		protected TextView tvTitle;
		/// <summary>
		/// Each field is looked up in the constructor by the InstanceName string assigned in
		/// CreateViewComponents, so the two strings must stay identical when either is renamed.
		/// </summary>
		protected Button btnBack;
		protected TextBox tbName;
		protected TextBox tbEmail;
		protected TextBox tbPhoneNumber;
		protected TextBox tbRelationship;
		protected Button btnPositive;
		protected Button btnNegative;

		/// <summary>
		/// CreateViewComponents has to run first: the lookups below search the tree it builds, and
		/// before it runs there are no widgets to find.
		/// </summary>
		public vcUserProfileContactEdit()
		{
			CreateViewComponents();
			tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
			btnBack = this.FindViewByInstanceName<Button>("btnBack");
			tbName = this.FindViewByInstanceName<TextBox>("tbName");
			tbEmail = this.FindViewByInstanceName<TextBox>("tbEmail");
			tbPhoneNumber = this.FindViewByInstanceName<TextBox>("tbPhoneNumber");
			tbRelationship = this.FindViewByInstanceName<TextBox>("tbRelationship");
			btnPositive = this.FindViewByInstanceName<Button>("btnPositive");
			btnNegative = this.FindViewByInstanceName<Button>("btnNegative");
		}

		/// <summary>
		/// Builds the root grid with three rows. The top 45-unit row holds the title and back
		/// button, the star-sized middle row holds a scrolling form, and the bottom 72-unit row
		/// holds a three-column button bar. Every widget is created inside a SuspendLayout and
		/// ResumeLayout(true) pair and added to its parent only after its own layout is resumed.
		/// </summary>
		void CreateViewComponents()
		{
			// Suspended here and resumed on the last line, so the whole tree is assembled before
			// the root lays it out.
			RootView.SuspendLayout();
			GlobalStopResetLayout = false;
			DesignOptions = new com.zalvono.ui.iViewDesignOptions();
			// Design reference of 320 by 568 in portrait. The DependantPixel sizes below are
			// expressed against this design.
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
			RootView.LoadingPerc = 0;
			com.zalvono.ui.Widgets.GridView gridview1 = new com.zalvono.ui.Widgets.GridView();
			gridview1.SuspendLayout();
			com.zalvono.ui.RowDefinition rowDefinition1 = new com.zalvono.ui.RowDefinition();
			rowDefinition1.Height = new com.zalvono.ui.GridLength(45, com.zalvono.ui.GridLengthType.DependantPixel);
			gridview1.RowDefinitions.Add(rowDefinition1);
			com.zalvono.ui.RowDefinition rowDefinition2 = new com.zalvono.ui.RowDefinition();
			// The star row takes whatever height is left after the 45-unit header and 72-unit
			// footer rows.
			rowDefinition2.Height = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
			gridview1.RowDefinitions.Add(rowDefinition2);
			com.zalvono.ui.RowDefinition rowDefinition3 = new com.zalvono.ui.RowDefinition();
			rowDefinition3.Height = new com.zalvono.ui.GridLength(72, com.zalvono.ui.GridLengthType.DependantPixel);
			gridview1.RowDefinitions.Add(rowDefinition3);
			gridview1.ShowCellGrid = false;
			gridview1.ClipChildren = true;
			gridview1.IsLoading = false;
			gridview1.CloseKeyboardOnTap = true;
			gridview1.LoadingPerc = 0;
			com.zalvono.ui.Widgets.TextView textview1 = new com.zalvono.ui.Widgets.TextView();
			textview1.SuspendLayout();
			// Placeholder key only; OnStart replaces this text with the localized title for the
			// requested contact type.
			textview1.Text = "emergency_contact_edit";
			textview1.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
			textview1.AutoSize = false;
			textview1.MultiLanguage = true;
			textview1.InstanceName = "tvTitle";
			textview1.Style.ForeColor2 = null;
			textview1.Style.HintColor = null;
			textview1.Style.Opacity = 1D;
			textview1.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
			textview1.Style.ClassName = "page_title_text";
			textview1.ResumeLayout(true);
			// Neither the title nor the back button sets Layout.Row, so both share the first grid
			// row. The title is centred and the button is aligned to the left.
			gridview1.Children.Add(textview1);
			com.zalvono.ui.Widgets.Button button1 = new com.zalvono.ui.Widgets.Button();
			button1.SuspendLayout();
			button1.Title = "Button";
			button1.IconMargin.Top = 4;
			button1.IconMargin.Right = 4;
			button1.IconMargin.Bottom = 4;
			button1.IconMargin.Left = 4;
			button1.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
			button1.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
			button1.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
			button1.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
			button1.NormalState.Title = "Button";
			button1.NormalState.Icon = new com.zalvono.ui.FileReference();
			// The back button is image-only (bsImage below), so this icon is its only visible
			// content; the "Button" title is not shown as text.
			button1.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
			button1.NormalState.SourceID = "";
			button1.NormalState.Style.ForeColor2 = null;
			button1.NormalState.Style.HintColor = null;
			button1.NormalState.Style.Opacity = 1D;
			button1.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
			button1.DisabledState.Icon = null;
			button1.DisabledState.Style.ForeColor2 = null;
			button1.DisabledState.Style.HintColor = null;
			button1.DisabledState.Style.Opacity = 1D;
			button1.HighlightedState.Icon = null;
			button1.HighlightedState.Style.ForeColor2 = null;
			button1.HighlightedState.Style.HintColor = null;
			button1.HighlightedState.Style.Opacity = 1D;
			button1.SelectedState.Icon = null;
			button1.SelectedState.Style.ForeColor2 = null;
			button1.SelectedState.Style.HintColor = null;
			button1.SelectedState.Style.Opacity = 1D;
			button1.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
			button1.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
			button1.ImageSize = 20;
			button1.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
			button1.CloseKeyboardOnTap = true;
			button1.IsLoading = false;
			button1.LoadingPerc = 0;
			button1.InstanceName = "btnBack";
			button1.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Left;
			button1.ResumeLayout(true);
			gridview1.Children.Add(button1);
			com.zalvono.ui.Widgets.ScrollView scrollview1 = new com.zalvono.ui.Widgets.ScrollView();
			scrollview1.SuspendLayout();
			scrollview1.ClipChildren = true;
			scrollview1.ContentOffsetX = 0;
			scrollview1.ContentOffsetY = 0;
			scrollview1.IsLoading = false;
			scrollview1.CloseKeyboardOnTap = true;
			scrollview1.LoadingPerc = 0;
			com.zalvono.ui.Widgets.LinearLayout linearlayout1 = new com.zalvono.ui.Widgets.LinearLayout();
			linearlayout1.SuspendLayout();
			linearlayout1.ClipChildren = true;
			linearlayout1.Orientation = com.zalvono.ui.Orientation.Vertical;
			linearlayout1.IsLoading = false;
			linearlayout1.CloseKeyboardOnTap = true;
			linearlayout1.LoadingPerc = 0;
			com.zalvono.ui.Widgets.TextView textview2 = new com.zalvono.ui.Widgets.TextView();
			textview2.SuspendLayout();
			textview2.Text = "name";
			textview2.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
			textview2.AutoSize = false;
			textview2.MultiLanguage = true;
			// Labels get an empty InstanceName, so none of them is bound to a field; only the text
			// boxes and buttons are.
			textview2.InstanceName = "";
			textview2.Layout.Row = ((int)(2));
			textview2.Layout.Margin.Top = 8;
			textview2.Style.ForeColor = new com.zalvono.ui.ARGBColor(200, 34, 30, 32);
			textview2.Style.ForeColor2 = null;
			textview2.Style.HintColor = null;
			textview2.Style.Opacity = 1D;
			textview2.Style.FontSize = ((int)(7));
			textview2.ResumeLayout(true);
			linearlayout1.Children.Add(textview2);
			com.zalvono.ui.Widgets.TextBox textbox1 = new com.zalvono.ui.Widgets.TextBox();
			textbox1.SuspendLayout();
			textbox1.Text = "";
			textbox1.IconVisible = false;
			textbox1.IconSource = null;
			textbox1.NoWrap = true;
			textbox1.IsPassword = false;
			textbox1.HideKeyboard = false;
			textbox1.MultiLine = false;
			textbox1.HintMultilanguage = false;
			// Each text box takes a different input type: text for the name, email for the email,
			// phone for the number and text for the relationship.
			textbox1.InputType = com.zalvono.ui.Widgets.enumInputType.itText;
			textbox1.InstanceName = "tbName";
			textbox1.Layout.Height = ((double)(40));
			// Alpha 0 makes the border invisible. The faint fill comes from the BackColor with
			// alpha 15, and the corner radius of 20 on a 40-high box rounds the ends fully.
			textbox1.Style.BorderColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
			textbox1.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
			textbox1.Style.ForeColor2 = null;
			textbox1.Style.HintColor = new com.zalvono.ui.ARGBColor(120, 57, 65, 55);
			textbox1.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
			textbox1.Style.Opacity = 1D;
			textbox1.Style.FontSize = ((int)(10));
			textbox1.Style.CornerRadius = ((int)(20));
			textbox1.ResumeLayout(true);
			linearlayout1.Children.Add(textbox1);
			com.zalvono.ui.Widgets.TextView textview3 = new com.zalvono.ui.Widgets.TextView();
			textview3.SuspendLayout();
			textview3.Text = "email";
			textview3.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
			textview3.AutoSize = false;
			textview3.MultiLanguage = true;
			textview3.InstanceName = "";
			textview3.Layout.Row = ((int)(2));
			textview3.Layout.Margin.Top = 8;
			textview3.Style.ForeColor = new com.zalvono.ui.ARGBColor(200, 34, 30, 32);
			textview3.Style.ForeColor2 = null;
			textview3.Style.HintColor = null;
			textview3.Style.Opacity = 1D;
			textview3.Style.FontSize = ((int)(7));
			textview3.ResumeLayout(true);
			linearlayout1.Children.Add(textview3);
			com.zalvono.ui.Widgets.TextBox textbox2 = new com.zalvono.ui.Widgets.TextBox();
			textbox2.SuspendLayout();
			textbox2.Text = "";
			textbox2.IconVisible = false;
			textbox2.IconSource = null;
			textbox2.NoWrap = true;
			textbox2.IsPassword = false;
			textbox2.HideKeyboard = false;
			textbox2.MultiLine = false;
			textbox2.HintMultilanguage = false;
			textbox2.InputType = com.zalvono.ui.Widgets.enumInputType.itEmail;
			textbox2.InstanceName = "tbEmail";
			textbox2.Layout.Height = ((double)(40));
			textbox2.Style.BorderColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
			textbox2.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
			textbox2.Style.ForeColor2 = null;
			textbox2.Style.HintColor = new com.zalvono.ui.ARGBColor(120, 57, 65, 55);
			textbox2.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
			textbox2.Style.Opacity = 1D;
			textbox2.Style.FontSize = ((int)(10));
			textbox2.Style.CornerRadius = ((int)(20));
			textbox2.ResumeLayout(true);
			linearlayout1.Children.Add(textbox2);
			com.zalvono.ui.Widgets.TextView textview4 = new com.zalvono.ui.Widgets.TextView();
			textview4.SuspendLayout();
			textview4.Text = "phone_number_upcase";
			textview4.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
			textview4.AutoSize = false;
			textview4.MultiLanguage = true;
			textview4.InstanceName = "";
			textview4.Layout.Margin.Top = 8;
			textview4.Style.ForeColor = new com.zalvono.ui.ARGBColor(200, 34, 30, 32);
			textview4.Style.ForeColor2 = null;
			textview4.Style.HintColor = null;
			textview4.Style.Opacity = 1D;
			textview4.Style.FontSize = ((int)(7));
			textview4.ResumeLayout(true);
			linearlayout1.Children.Add(textview4);
			com.zalvono.ui.Widgets.TextBox textbox3 = new com.zalvono.ui.Widgets.TextBox();
			textbox3.SuspendLayout();
			textbox3.Text = "";
			textbox3.IconVisible = false;
			textbox3.IconSource = null;
			textbox3.NoWrap = true;
			textbox3.IsPassword = false;
			textbox3.HideKeyboard = false;
			textbox3.MultiLine = false;
			textbox3.HintMultilanguage = false;
			textbox3.InputType = com.zalvono.ui.Widgets.enumInputType.itPhone;
			textbox3.InstanceName = "tbPhoneNumber";
			textbox3.Layout.Col = (((int)(1)));
			textbox3.Layout.Height = ((double)(40));
			textbox3.Style.BorderColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
			textbox3.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
			textbox3.Style.ForeColor2 = null;
			textbox3.Style.HintColor = new com.zalvono.ui.ARGBColor(120, 57, 65, 55);
			textbox3.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
			textbox3.Style.Opacity = 1D;
			textbox3.Style.FontSize = ((int)(10));
			textbox3.Style.CornerRadius = ((int)(20));
			textbox3.ResumeLayout(true);
			linearlayout1.Children.Add(textbox3);
			com.zalvono.ui.Widgets.TextView textview5 = new com.zalvono.ui.Widgets.TextView();
			textview5.SuspendLayout();
			textview5.Text = "contact_relationship";
			textview5.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
			textview5.AutoSize = false;
			textview5.MultiLanguage = true;
			textview5.InstanceName = "";
			textview5.Layout.Row = (((int)(6)));
			textview5.Layout.Margin.Top = 8;
			textview5.Style.ForeColor = new com.zalvono.ui.ARGBColor(200, 34, 30, 32);
			textview5.Style.ForeColor2 = null;
			textview5.Style.HintColor = null;
			textview5.Style.Opacity = 1D;
			textview5.Style.FontSize = ((int)(7));
			textview5.ResumeLayout(true);
			linearlayout1.Children.Add(textview5);
			com.zalvono.ui.Widgets.TextBox textbox4 = new com.zalvono.ui.Widgets.TextBox();
			textbox4.SuspendLayout();
			textbox4.Text = "";
			textbox4.IconVisible = false;
			textbox4.IconSource = null;
			textbox4.NoWrap = true;
			textbox4.IsPassword = false;
			textbox4.HideKeyboard = false;
			textbox4.MultiLine = false;
			textbox4.HintMultilanguage = false;
			textbox4.InputType = com.zalvono.ui.Widgets.enumInputType.itText;
			textbox4.InstanceName = "tbRelationship";
			textbox4.Layout.Col = (((int)(1)));
			textbox4.Layout.Height = ((double)(40));
			textbox4.Style.BorderColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
			textbox4.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
			textbox4.Style.ForeColor2 = null;
			textbox4.Style.HintColor = new com.zalvono.ui.ARGBColor(120, 57, 65, 55);
			textbox4.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
			textbox4.Style.Opacity = 1D;
			textbox4.Style.FontSize = ((int)(10));
			textbox4.Style.CornerRadius = ((int)(20));
			textbox4.ResumeLayout(true);
			linearlayout1.Children.Add(textbox4);
			// Margins of 16 above and below and 12 at each side inset the form; the button bar
			// below uses the same values so the two line up.
			linearlayout1.Layout.Margin.Top = 16;
			linearlayout1.Layout.Margin.Right = 12;
			linearlayout1.Layout.Margin.Bottom = 16;
			linearlayout1.Layout.Margin.Left = 12;
			linearlayout1.ResumeLayout(true);
			scrollview1.Children.Add(linearlayout1);
			// Placing the scroll view in the star row lets the form scroll when the four label and
			// box pairs are taller than the space between header and footer.
			scrollview1.Layout.Row = (((int)(1)));
			scrollview1.ResumeLayout(true);
			gridview1.Children.Add(scrollview1);
			com.zalvono.ui.Widgets.GridView gridview2 = new com.zalvono.ui.Widgets.GridView();
			gridview2.SuspendLayout();
			gridview2.ShowCellGrid = false;
			com.zalvono.ui.ColDefinition coldefinition1 = new com.zalvono.ui.ColDefinition();
			// Two equal star columns are separated by a fixed 20-unit gap. Each button therefore
			// gets half of the width left after the gap and the side margins.
			coldefinition1.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
			gridview2.ColDefinitions.Add(coldefinition1);
			com.zalvono.ui.ColDefinition coldefinition2 = new com.zalvono.ui.ColDefinition();
			coldefinition2.Width = new com.zalvono.ui.GridLength(20, com.zalvono.ui.GridLengthType.DependantPixel);
			gridview2.ColDefinitions.Add(coldefinition2);
			com.zalvono.ui.ColDefinition coldefinition3 = new com.zalvono.ui.ColDefinition();
			coldefinition3.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
			gridview2.ColDefinitions.Add(coldefinition3);
			gridview2.ClipChildren = true;
			gridview2.IsLoading = false;
			gridview2.CloseKeyboardOnTap = true;
			gridview2.LoadingPerc = 0;
			com.zalvono.ui.Widgets.Button button2 = new com.zalvono.ui.Widgets.Button();
			button2.SuspendLayout();
			button2.Title = "save";
			button2.IconMargin.Top = 4;
			button2.IconMargin.Right = 4;
			button2.IconMargin.Bottom = 4;
			button2.IconMargin.Left = 4;
			button2.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
			button2.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
			button2.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
			button2.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
			button2.NormalState.Title = "save";
			button2.NormalState.MultiLanguage = true;
			button2.NormalState.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
			button2.NormalState.Icon = null;
			button2.NormalState.Style.ForeColor2 = null;
			button2.NormalState.Style.HintColor = null;
			button2.NormalState.Style.Opacity = 1D;
			button2.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
			button2.NormalState.Style.ClassName = "btn_save";
			button2.DisabledState.Icon = null;
			button2.DisabledState.Style.ForeColor2 = null;
			button2.DisabledState.Style.HintColor = null;
			button2.DisabledState.Style.Opacity = 1D;
			button2.HighlightedState.Icon = null;
			button2.HighlightedState.Style.ForeColor2 = null;
			button2.HighlightedState.Style.HintColor = null;
			button2.HighlightedState.Style.Opacity = 1D;
			button2.SelectedState.Icon = null;
			button2.SelectedState.Style.ForeColor2 = null;
			button2.SelectedState.Style.HintColor = null;
			button2.SelectedState.Style.Opacity = 1D;
			button2.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
			button2.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
			button2.ImageSize = 32;
			button2.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsText;
			button2.CloseKeyboardOnTap = true;
			button2.IsLoading = false;
			button2.LoadingPerc = 0;
			button2.InstanceName = "btnPositive";
			// Save goes in the right column. Cancel sets no Col, so it stays in column 0 on the
			// left, and column 1 stays empty as the gap.
			button2.Layout.Col = (((int)(2)));
			button2.Layout.Height = ((double)(40));
			button2.ResumeLayout(true);
			gridview2.Children.Add(button2);
			com.zalvono.ui.Widgets.Button button3 = new com.zalvono.ui.Widgets.Button();
			button3.SuspendLayout();
			button3.Title = "cancel";
			button3.IconMargin.Top = 4;
			button3.IconMargin.Right = 4;
			button3.IconMargin.Bottom = 4;
			button3.IconMargin.Left = 4;
			button3.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
			button3.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
			button3.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
			button3.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
			button3.NormalState.Title = "cancel";
			button3.NormalState.MultiLanguage = true;
			button3.NormalState.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
			button3.NormalState.Icon = null;
			button3.NormalState.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
			button3.NormalState.Style.ForeColor2 = null;
			button3.NormalState.Style.HintColor = null;
			button3.NormalState.Style.BackColor = new com.zalvono.ui.ARGBColor(30, 57, 65, 55);
			button3.NormalState.Style.Opacity = 1D;
			button3.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
			button3.NormalState.Style.FontSize = ((int)(9));
			button3.NormalState.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
			button3.NormalState.Style.CornerRadius = ((int)(20));
			button3.DisabledState.Icon = null;
			button3.DisabledState.Style.ForeColor2 = null;
			button3.DisabledState.Style.HintColor = null;
			button3.DisabledState.Style.Opacity = 1D;
			button3.HighlightedState.Icon = null;
			button3.HighlightedState.Style.ForeColor2 = null;
			button3.HighlightedState.Style.HintColor = null;
			button3.HighlightedState.Style.Opacity = 1D;
			button3.SelectedState.Icon = null;
			button3.SelectedState.Style.ForeColor2 = null;
			button3.SelectedState.Style.HintColor = null;
			button3.SelectedState.Style.Opacity = 1D;
			button3.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
			button3.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
			button3.ImageSize = 32;
			button3.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsText;
			button3.CloseKeyboardOnTap = true;
			button3.IsLoading = false;
			button3.LoadingPerc = 0;
			button3.InstanceName = "btnNegative";
			button3.Layout.Height = ((double)(40));
			button3.ResumeLayout(true);
			gridview2.Children.Add(button3);
			// Puts the button bar in the 72-unit bottom row, vertically centred inside it.
			gridview2.Layout.Row = (((int)(2)));
			gridview2.Layout.Margin.Top = 16;
			gridview2.Layout.Margin.Right = 12;
			gridview2.Layout.Margin.Bottom = 16;
			gridview2.Layout.Margin.Left = 12;
			gridview2.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
			gridview2.ResumeLayout(true);
			gridview1.Children.Add(gridview2);
			gridview1.ResumeLayout(true);
			RootView.Children.Add(gridview1);
			LoadingEffectDurationMilliseconds = 2000;
			IsLoading = false;
			IsStarted = false;
			// Matches the SuspendLayout on the root at the start of the method, so layout runs
			// once over the finished tree.
			RootView.ResumeLayout(true);
		}
	}

}
