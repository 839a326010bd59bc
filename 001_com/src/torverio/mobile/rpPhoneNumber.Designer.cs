using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class rpPhoneNumber 
    {
		public rpPhoneNumber()
		{
			this.CreateViewComponents();
			this.tbCountryCode = this.FindViewByInstanceName<TextView>("tbCountryCode");
			this.tbPhoneNumber = this.FindViewByInstanceName<TextBox>("tbPhoneNumber");
			this.tvFRPhoneWithoutZero = this.FindViewByInstanceName<TextView>("tvFRPhoneWithoutZero");
		}

		private void CreateViewComponents()
		{
			// RootView
			this.RootView.SuspendLayout();
			this.DesignOptions = new iViewDesignOptions();
			this.DesignOptions.LayoutName = "iPhone5S";
			this.DesignOptions.DesignWidth = 320;
			this.DesignOptions.DesignHeight = 568;
			this.DesignOptions.DesignOrientation = "Portrait";
			this.IsOnMeasureRunning = false;
			this.LastMeasuredWidth = 0;
			this.LastMeasuredHeight = 0;
			this.RootView.ClipChildren = true;
			this.RootView.IsLoading = false;
			this.RootView.CloseKeyboardOnTap = true;
			this.RootView.LoadingPerc = 0.0;
			// lytRoot
			LinearLayout lytRoot = new LinearLayout();
			lytRoot.SuspendLayout();
			lytRoot.ClipChildren = true;
			lytRoot.Orientation = Orientation.Vertical;
			lytRoot.IsLoading = false;
			lytRoot.CloseKeyboardOnTap = true;
			lytRoot.LoadingPerc = 0.0;
			// tvInsertPhoneNumber
			TextView tvInsertPhoneNumber = new TextView();
			tvInsertPhoneNumber.SuspendLayout();
			tvInsertPhoneNumber.Text = "nrp_insert_phonenumber";
			tvInsertPhoneNumber.NoWrap = false;
			tvInsertPhoneNumber.MultiLanguage = true;
			tvInsertPhoneNumber.Layout.Margin.Bottom = 20;
			tvInsertPhoneNumber.Style.ForeColor = new ARGBColor(255,57,65,55);
			tvInsertPhoneNumber.Style.ForeColor2 = null;
			tvInsertPhoneNumber.Style.HintColor = null;
			tvInsertPhoneNumber.Style.Opacity = 1.0;
			tvInsertPhoneNumber.Style.FontSize = 12;
			tvInsertPhoneNumber.Style.FontWeight = enumFontWeights.fwBold;
			tvInsertPhoneNumber.ResumeLayout(true);
			lytRoot.Children.Add(tvInsertPhoneNumber);
			// gridPhone
			GridView gridPhone = new GridView();
			gridPhone.SuspendLayout();
			gridPhone.ShowCellGrid = false;
			ColDefinition gridPhone_ColDefinition1 = new ColDefinition();
			gridPhone_ColDefinition1.Width = new GridLength(70.0,GridLengthType.DependantPixel);
			gridPhone.ColDefinitions.Add(gridPhone_ColDefinition1);
			ColDefinition gridPhone_ColDefinition2 = new ColDefinition();
			gridPhone_ColDefinition2.Width = new GridLength(3.0,GridLengthType.DependantPixel);
			gridPhone.ColDefinitions.Add(gridPhone_ColDefinition2);
			ColDefinition gridPhone_ColDefinition3 = new ColDefinition();
			gridPhone_ColDefinition3.Width = new GridLength(1.0,GridLengthType.Star);
			gridPhone.ColDefinitions.Add(gridPhone_ColDefinition3);
			gridPhone.ClipChildren = true;
			gridPhone.IsLoading = false;
			gridPhone.CloseKeyboardOnTap = true;
			gridPhone.LoadingPerc = 0.0;
			// tbCountryCode
			this.tbCountryCode = new TextView();
			this.tbCountryCode.SuspendLayout();
			this.tbCountryCode.Text = "--";
			this.tbCountryCode.InstanceName = "tbCountryCode";
			this.tbCountryCode.Layout.Margin.Right = 2;
			this.tbCountryCode.Style.BorderColor = new ARGBColor(255,229,225,220);
			this.tbCountryCode.Style.ForeColor = new ARGBColor(255,57,65,55);
			this.tbCountryCode.Style.ForeColor2 = null;
			this.tbCountryCode.Style.HintColor = new ARGBColor(120,57,65,55);
			this.tbCountryCode.Style.Opacity = 1.0;
			this.tbCountryCode.Style.TextAlignment = TextAlignment.Center;
			this.tbCountryCode.Style.FontSize = 10;
			this.tbCountryCode.ResumeLayout(true);
			gridPhone.Children.Add(this.tbCountryCode);
			// pnlSeparator
			Panel pnlSeparator = new Panel();
			pnlSeparator.SuspendLayout();
			pnlSeparator.ClipChildren = true;
			pnlSeparator.IsLoading = false;
			pnlSeparator.CloseKeyboardOnTap = true;
			pnlSeparator.LoadingPerc = 0.0;
			pnlSeparator.Layout.Col = 1;
			pnlSeparator.Layout.Width = 1;
			pnlSeparator.Layout.Margin.Top = 5;
			pnlSeparator.Layout.Margin.Bottom = 5;
			pnlSeparator.Style.ForeColor2 = null;
			pnlSeparator.Style.HintColor = null;
			pnlSeparator.Style.BackColor = new ARGBColor(120,57,65,55);
			pnlSeparator.Style.Opacity = 1.0;
			pnlSeparator.ResumeLayout(true);
			gridPhone.Children.Add(pnlSeparator);
			// tbPhoneNumber
			this.tbPhoneNumber = new TextBox();
			this.tbPhoneNumber.SuspendLayout();
			this.tbPhoneNumber.Text = "";
			this.tbPhoneNumber.Hint = "000 000 0000";
			this.tbPhoneNumber.IconVisible = true;
			this.tbPhoneNumber.IconSource = null;
			this.tbPhoneNumber.NoWrap = true;
			this.tbPhoneNumber.IsPassword = false;
			this.tbPhoneNumber.HideKeyboard = false;
			this.tbPhoneNumber.MultiLine = false;
			this.tbPhoneNumber.HintMultilanguage = false;
			this.tbPhoneNumber.InputType = enumInputType.itPhone;
			this.tbPhoneNumber.InstanceName = "tbPhoneNumber";
			this.tbPhoneNumber.Layout.Col = 2;
			this.tbPhoneNumber.Layout.Margin.Left = 2;
			this.tbPhoneNumber.Layout.Padding.Right = 10;
			this.tbPhoneNumber.Layout.Padding.Left = 10;
			this.tbPhoneNumber.Style.BorderColor = new ARGBColor(255,229,225,220);
			this.tbPhoneNumber.Style.ForeColor = new ARGBColor(255,57,65,55);
			this.tbPhoneNumber.Style.ForeColor2 = null;
			this.tbPhoneNumber.Style.HintColor = new ARGBColor(120,57,65,55);
			this.tbPhoneNumber.Style.Opacity = 1.0;
			this.tbPhoneNumber.Style.FontSize = 10;
			this.tbPhoneNumber.ResumeLayout(true);
			gridPhone.Children.Add(this.tbPhoneNumber);
			gridPhone.Style.BackColor = new ARGBColor(15,57,65,55);
			gridPhone.Style.Opacity = 1.0;
			gridPhone.Style.CornerRadius = 20;
			gridPhone.Layout.Height = 40;
			gridPhone.Style.ForeColor2 = null;
			gridPhone.Style.HintColor = null;
			gridPhone.ResumeLayout(true);
			lytRoot.Children.Add(gridPhone);
			// tvFRPhoneWithoutZero
			this.tvFRPhoneWithoutZero = new TextView();
			this.tvFRPhoneWithoutZero.SuspendLayout();
			this.tvFRPhoneWithoutZero.Text = "fr_phone_without_zero";
			this.tvFRPhoneWithoutZero.NoWrap = false;
			this.tvFRPhoneWithoutZero.MultiLanguage = true;
			this.tvFRPhoneWithoutZero.InstanceName = "tvFRPhoneWithoutZero";
			this.tvFRPhoneWithoutZero.Layout.Margin.Top = 10;
			this.tvFRPhoneWithoutZero.Layout.Visibility = Visibility.Invisible;
			this.tvFRPhoneWithoutZero.Style.ForeColor = new ARGBColor(160,57,65,55);
			this.tvFRPhoneWithoutZero.Style.ForeColor2 = null;
			this.tvFRPhoneWithoutZero.Style.HintColor = null;
			this.tvFRPhoneWithoutZero.Style.Opacity = 1.0;
			this.tvFRPhoneWithoutZero.ResumeLayout(true);
			lytRoot.Children.Add(this.tvFRPhoneWithoutZero);
			lytRoot.Layout.Margin.Top = 20;
			lytRoot.Layout.Margin.Right = 20;
			lytRoot.Layout.Margin.Bottom = 20;
			lytRoot.Layout.Margin.Left = 20;
			lytRoot.ResumeLayout(true);
			this.RootView.Children.Add(lytRoot);
			this.CloseKeyboardOnTap = true;
			this.IsLoading = false;
			this.LoadingPerc = 0.0;
			this.RootView.ResumeLayout(true);
		}
	}
}
