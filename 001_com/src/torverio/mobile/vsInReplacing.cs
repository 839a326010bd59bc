/*
 * Builds a scrollable screen with a title, a description and a hidden panel holding a further
 * description, the tbRenronixSerial text box and a replace button. The constructor creates the
 * view tree and then finds the panel, text box and button by InstanceName. OnCreate calls
 * AttachEvents, which attaches nothing, so no handler is wired in this class.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	public class vsInReplacing : CustomWidget
	{
		/// <summary>
		/// Starts invisible and nothing in this class shows it; being protected, it is reachable
		/// from subclasses.
		/// </summary>
		protected Panel panelReplaceNoIoT;
		protected TextBox tbRenronixSerial;
		protected Button btnReplace;

		public override void OnCreate()
		{
			AttachEvents();
		}

		private void AttachEvents()
		{
		}

		/// <summary>
		/// The view tree must exist before the lookups, since they search it by InstanceName.
		/// </summary>
		public vsInReplacing()
		{
			CreateViewComponents();

			// Each name must equal the InstanceName assigned in CreateViewComponents for the field
			// to be found.
			panelReplaceNoIoT = FindViewByInstanceName<Panel>("panelReplaceNoIoT");
			tbRenronixSerial = FindViewByInstanceName<TextBox>("tbRenronixSerial");
			btnReplace = FindViewByInstanceName<Button>("btnReplace");
		}

		/// <summary>
		/// Lays out one vertical column inside a scroll view, so content taller than the screen can
		/// scroll.
		/// </summary>
		private void CreateViewComponents()
		{
			RootView.SuspendLayout();

			// The design options describe a 320 by 568 portrait layout.
			DesignOptions = new iViewDesignOptions();
			DesignOptions.LayoutName = "iPhone5S";
			DesignOptions.DesignWidth = 320;
			DesignOptions.DesignHeight = 568;
			DesignOptions.DesignOrientation = "Portrait";
			IsOnMeasureRunning = false;
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;

			ScrollView scrollView = new ScrollView();
			scrollView.SuspendLayout();
			scrollView.ContentOffsetX = 0;
			scrollView.ContentOffsetY = 0;

			LinearLayout contentLayout = new LinearLayout();
			contentLayout.SuspendLayout();
			contentLayout.Orientation = Orientation.Vertical;

			TextView titleText = new TextView();
			titleText.SuspendLayout();
			// The texts are key-style strings with MultiLanguage set, and the title is shown
			// uppercase.
			titleText.Text = "evo_view_state_kvsReplacing_title";
			titleText.TextCase = enumTextCase.tcUpper;
			titleText.NoWrap = false;
			titleText.AutoSize = false;
			titleText.MultiLanguage = true;
			titleText.Layout.Margin.Bottom = 10d;
			titleText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			titleText.Style.ForeColor2 = null;
			titleText.Style.HintColor = null;
			titleText.Style.Opacity = 1d;
			titleText.Style.TextAlignment = TextAlignment.Center;
			titleText.Style.FontSize = 12;
			titleText.Style.FontWeight = enumFontWeights.fwBold;
			titleText.ResumeLayout(true);
			contentLayout.Children.Add(titleText);

			TextView descriptionText = new TextView();
			descriptionText.SuspendLayout();
			descriptionText.Text = "evo_view_state_kvsReplacing_desc";
			descriptionText.NoWrap = false;
			descriptionText.AutoSize = false;
			descriptionText.MultiLanguage = true;
			descriptionText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
			descriptionText.Style.ForeColor2 = null;
			descriptionText.Style.HintColor = null;
			descriptionText.Style.Opacity = 1d;
			descriptionText.Style.TextAlignment = TextAlignment.Center;
			descriptionText.Style.FontSize = 10;
			descriptionText.ResumeLayout(true);
			contentLayout.Children.Add(descriptionText);

			// The panel wraps its own vertical layout of description, text box and button, so all
			// three are hidden together.
			Panel noIoTPanel = new Panel();
			noIoTPanel.SuspendLayout();

			LinearLayout noIoTLayout = new LinearLayout();
			noIoTLayout.SuspendLayout();
			noIoTLayout.Orientation = Orientation.Vertical;

			TextView noIoTDescriptionText = new TextView();
			noIoTDescriptionText.SuspendLayout();
			noIoTDescriptionText.Text = "evo_view_state_kvsReplacing_desc_no_iot";
			noIoTDescriptionText.NoWrap = false;
			noIoTDescriptionText.AutoSize = false;
			noIoTDescriptionText.MultiLanguage = true;
			noIoTDescriptionText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
			noIoTDescriptionText.Style.ForeColor2 = null;
			noIoTDescriptionText.Style.HintColor = null;
			noIoTDescriptionText.Style.Opacity = 1d;
			noIoTDescriptionText.Style.TextAlignment = TextAlignment.Center;
			noIoTDescriptionText.Style.FontSize = 10;
			noIoTDescriptionText.ResumeLayout(true);
			noIoTLayout.Children.Add(noIoTDescriptionText);

			TextBox serialTextBox = new TextBox();
			serialTextBox.SuspendLayout();
			serialTextBox.Text = "";
			// IconVisible is set while IconSource stays null.
			serialTextBox.IconVisible = true;
			serialTextBox.IconSource = null;
			serialTextBox.NoWrap = true;
			serialTextBox.IsPassword = false;
			serialTextBox.HideKeyboard = false;
			serialTextBox.MultiLine = false;
			serialTextBox.HintMultilanguage = false;
			serialTextBox.InputType = enumInputType.itText;
			// Must match the name read back in the constructor into tbRenronixSerial.
			serialTextBox.InstanceName = "tbRenronixSerial";
			serialTextBox.Layout.Margin.Top = 5d;
			serialTextBox.Layout.Margin.Bottom = 15d;
			serialTextBox.Style.BorderColor = new ARGBColor(255, 229, 225, 220);
			serialTextBox.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			serialTextBox.Style.ForeColor2 = null;
			serialTextBox.Style.HintColor = new ARGBColor(255, 229, 225, 220);
			serialTextBox.Style.Opacity = 1d;
			serialTextBox.Style.BorderWidth = new Thickness();
			serialTextBox.Style.BorderWidth.Bottom = 1d;
			serialTextBox.ResumeLayout(true);
			noIoTLayout.Children.Add(serialTextBox);

			Button replaceButton = new Button();
			replaceButton.SuspendLayout();
			// Both Title and NormalState.Title are "replace", and the normal state adds
			// MultiLanguage and uppercase text.
			replaceButton.Title = "replace";
			replaceButton.IconMargin.Top = 4d;
			replaceButton.IconMargin.Right = 4d;
			replaceButton.IconMargin.Bottom = 4d;
			replaceButton.IconMargin.Left = 4d;
			replaceButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			replaceButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			replaceButton.State = enumCurrentState.csNormal;
			replaceButton.NormalState.Title = "replace";
			replaceButton.NormalState.MultiLanguage = true;
			replaceButton.NormalState.TextCase = enumTextCase.tcUpper;
			replaceButton.NormalState.Icon = null;
			replaceButton.NormalState.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
			replaceButton.NormalState.Style.ForeColor2 = null;
			replaceButton.NormalState.Style.HintColor = null;
			// Only the normal state gets colours, font and corner radius; the disabled,
			// highlighted and selected states set just Icon, ForeColor2, HintColor and Opacity.
			replaceButton.NormalState.Style.BackColor = new ARGBColor(255, 189, 209, 45);
			replaceButton.NormalState.Style.Opacity = 1d;
			replaceButton.NormalState.Style.TextAlignment = TextAlignment.Center;
			replaceButton.NormalState.Style.FontSize = 9;
			replaceButton.NormalState.Style.FontWeight = enumFontWeights.fwBold;
			replaceButton.NormalState.Style.CornerRadius = 20;
			replaceButton.DisabledState.Icon = null;
			replaceButton.DisabledState.Style.ForeColor2 = null;
			replaceButton.DisabledState.Style.HintColor = null;
			replaceButton.DisabledState.Style.Opacity = 1d;
			replaceButton.HighlightedState.Icon = null;
			replaceButton.HighlightedState.Style.ForeColor2 = null;
			replaceButton.HighlightedState.Style.HintColor = null;
			replaceButton.HighlightedState.Style.Opacity = 1d;
			replaceButton.SelectedState.Icon = null;
			replaceButton.SelectedState.Style.ForeColor2 = null;
			replaceButton.SelectedState.Style.HintColor = null;
			replaceButton.SelectedState.Style.Opacity = 1d;
			replaceButton.ImagePosition = enumImagePosition.ipTop;
			replaceButton.IconScale = enumScaleMode.smScale;
			replaceButton.ImageSize = 32;
			replaceButton.ButtonStyle = enumButtonStyle.bsText;
			replaceButton.InstanceName = "btnReplace";
			replaceButton.Layout.Height = 40d;
			replaceButton.Layout.Margin.Bottom = 10d;
			replaceButton.ResumeLayout(true);
			noIoTLayout.Children.Add(replaceButton);

			noIoTLayout.Layout.VerticalAlignment = VerticalAlignment.Top;
			noIoTLayout.ResumeLayout(true);
			noIoTPanel.Children.Add(noIoTLayout);

			// This name is the one the constructor looks up for panelReplaceNoIoT.
			noIoTPanel.InstanceName = "panelReplaceNoIoT";
			noIoTPanel.Layout.Margin.Top = 10d;
			// The panel is hidden from the start, which hides the text box and replace button
			// inside it.
			noIoTPanel.Layout.Visibility = Visibility.Invisible;
			noIoTPanel.ResumeLayout(true);
			contentLayout.Children.Add(noIoTPanel);

			// With 20 on each side, content at the 320 design width gets 320 - 20 - 20 = 280
			// units.
			contentLayout.Layout.Margin.Top = 10d;
			contentLayout.Layout.Margin.Right = 20d;
			contentLayout.Layout.Margin.Bottom = 10d;
			contentLayout.Layout.Margin.Left = 20d;
			contentLayout.Layout.VerticalAlignment = VerticalAlignment.Top;
			contentLayout.ResumeLayout(true);
			scrollView.Children.Add(contentLayout);

			scrollView.ResumeLayout(true);
			RootView.Children.Add(scrollView);
			RootView.ResumeLayout(true);
		}
	}
}
