using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	public partial class rpConfirmationCode: CustomWidget
	{
		protected com.zalvono.ui.Widgets.TextView tvNote;
		protected com.zalvono.ui.Widgets.TextView tvCode1;
		protected com.zalvono.ui.Widgets.TextView tvCode2;
		protected com.zalvono.ui.Widgets.TextView tvCode3;
		protected com.zalvono.ui.Widgets.TextView tvCode4;
		protected com.zalvono.ui.Widgets.TextView tvCode5;
		protected com.zalvono.ui.Widgets.TextBox tbCode;
		protected com.zalvono.ui.Widgets.TextView tvResendCode;
		protected com.zalvono.ui.Widgets.TextView tvChangePhoneNumber;
	
		public rpConfirmationCode()
		{
			CreateViewComponents();
			tvNote = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvNote");
			tvCode1 = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvCode1");
			tvCode2 = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvCode2");
			tvCode3 = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvCode3");
			tvCode4 = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvCode4");
			tvCode5 = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvCode5");
			tbCode = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbCode");
			tvResendCode = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvResendCode");
			tvChangePhoneNumber = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvChangePhoneNumber");
		}
	
		/// <summary>
		/// Layout: a title, the note, a panel holding the five boxes and an invisible input box on
		/// top of each other, then the two links.
		/// </summary>
		private void CreateViewComponents()
		{
			RootView.SuspendLayout();
			this.DesignOptions = new iViewDesignOptions();
			// Design size only; the real size comes from the device.
			this.DesignOptions.LayoutName = "iPhone5S";
			this.DesignOptions.DesignWidth = 320;
			this.DesignOptions.DesignHeight = 568;
			this.DesignOptions.DesignOrientation = "Portrait";
			this.IsOnMeasureRunning = false;
			this.LastMeasuredWidth = 0;
			this.LastMeasuredHeight = 0;
			RootView.ClipChildren = true;
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0D;
			com.zalvono.ui.Widgets.LinearLayout linearLayout = new com.zalvono.ui.Widgets.LinearLayout();
			linearLayout.SuspendLayout();
			linearLayout.ClipChildren = true;
			linearLayout.Orientation = Orientation.Vertical;
			linearLayout.IsLoading = false;
			linearLayout.CloseKeyboardOnTap = true;
			linearLayout.LoadingPerc = 0D;
			com.zalvono.ui.Widgets.TextView textView = new com.zalvono.ui.Widgets.TextView();
			textView.SuspendLayout();
			// With MultiLanguage set, the text is a translation key, not shown as is.
			textView.Text = "nrp_insert_confirmation_code";
			textView.NoWrap = false;
			textView.MultiLanguage = true;
			textView.Style.ForeColor = new ARGBColor((byte)(255), (byte)(57), (byte)(65), (byte)(55));
			textView.Style.ForeColor2 = null;
			textView.Style.HintColor = null;
			textView.Style.Opacity = 1D;
			textView.Style.FontSize = 12;
			textView.Style.FontWeight = enumFontWeights.fwBold;
			textView.ResumeLayout(true);
			linearLayout.Children.Add(textView);
			com.zalvono.ui.Widgets.TextView textView1 = new com.zalvono.ui.Widgets.TextView();
			textView1.SuspendLayout();
			// The key is replaced at run time by the PhoneNumber setter with text that includes
			// the number.
			textView1.Text = "nrp_insert_confirmation_code_note";
			textView1.NoWrap = false;
			textView1.InstanceName = "tvNote";
			textView1.Layout.Col = 1;
			textView1.Layout.Margin.Top = 5D;
			textView1.Layout.Margin.Bottom = 10D;
			textView1.Layout.VerticalAlignment = VerticalAlignment.Center;
			textView1.Style.ForeColor = new ARGBColor((byte)(160), (byte)(57), (byte)(65), (byte)(55));
			textView1.Style.ForeColor2 = null;
			textView1.Style.HintColor = null;
			textView1.Style.Opacity = 1D;
			textView1.Style.FontSize = 8;
			textView1.ResumeLayout(true);
			linearLayout.Children.Add(textView1);
			com.zalvono.ui.Widgets.Panel panel = new com.zalvono.ui.Widgets.Panel();
			panel.SuspendLayout();
			panel.ClipChildren = true;
			panel.IsLoading = false;
			panel.CloseKeyboardOnTap = true;
			panel.LoadingPerc = 0D;
			// Nine columns: five fixed 40-unit cells for digits with four star gaps between them,
			// so the boxes spread evenly across the width.
			com.zalvono.ui.Widgets.GridView gridView = new com.zalvono.ui.Widgets.GridView();
			gridView.SuspendLayout();
			gridView.ShowCellGrid = false;
			ColDefinition colDefinition1 = new ColDefinition();
			colDefinition1.Width = new GridLength(40D, GridLengthType.DependantPixel);
			gridView.ColDefinitions.Add(colDefinition1);
			ColDefinition colDefinition2 = new ColDefinition();
			colDefinition2.Width = new GridLength(1D, GridLengthType.Star);
			gridView.ColDefinitions.Add(colDefinition2);
			ColDefinition colDefinition3 = new ColDefinition();
			colDefinition3.Width = new GridLength(40D, GridLengthType.DependantPixel);
			gridView.ColDefinitions.Add(colDefinition3);
			ColDefinition colDefinition4 = new ColDefinition();
			colDefinition4.Width = new GridLength(1D, GridLengthType.Star);
			gridView.ColDefinitions.Add(colDefinition4);
			ColDefinition colDefinition5 = new ColDefinition();
			colDefinition5.Width = new GridLength(40D, GridLengthType.DependantPixel);
			gridView.ColDefinitions.Add(colDefinition5);
			ColDefinition colDefinition6 = new ColDefinition();
			colDefinition6.Width = new GridLength(1D, GridLengthType.Star);
			gridView.ColDefinitions.Add(colDefinition6);
			ColDefinition colDefinition7 = new ColDefinition();
			colDefinition7.Width = new GridLength(40D, GridLengthType.DependantPixel);
			gridView.ColDefinitions.Add(colDefinition7);
			ColDefinition colDefinition8 = new ColDefinition();
			colDefinition8.Width = new GridLength(1D, GridLengthType.Star);
			gridView.ColDefinitions.Add(colDefinition8);
			ColDefinition colDefinition9 = new ColDefinition();
			colDefinition9.Width = new GridLength(40D, GridLengthType.DependantPixel);
			gridView.ColDefinitions.Add(colDefinition9);
			gridView.ClipChildren = true;
			gridView.IsLoading = false;
			gridView.CloseKeyboardOnTap = true;
			gridView.LoadingPerc = 0D;
			com.zalvono.ui.Widgets.TextView textView2 = new com.zalvono.ui.Widgets.TextView();
			textView2.SuspendLayout();
			// "-" is the empty-box placeholder, the same one the text handler writes back.
			textView2.Text = "-";
			textView2.AutoSize = false;
			// Box one stays in the default column 0; the other boxes sit in columns 2, 4, 6 and 8.
			textView2.InstanceName = "tvCode1";
			textView2.Layout.Width = 40;
			textView2.Layout.Height = 40;
			textView2.Style.ForeColor2 = null;
			textView2.Style.HintColor = null;
			textView2.Style.BackColor = new ARGBColor((byte)(15), (byte)(57), (byte)(65), (byte)(55));
			textView2.Style.Opacity = 1D;
			textView2.Style.TextAlignment = TextAlignment.Center;
			textView2.Style.FontSize = 9;
			textView2.Style.CornerRadius = 4;
			textView2.ResumeLayout(true);
			gridView.Children.Add(textView2);
			com.zalvono.ui.Widgets.TextView textView3 = new com.zalvono.ui.Widgets.TextView();
			textView3.SuspendLayout();
			textView3.Text = "-";
			textView3.AutoSize = false;
			textView3.InstanceName = "tvCode2";
			textView3.Layout.Col = 2;
			textView3.Layout.Width = 40;
			textView3.Layout.Height = 40;
			textView3.Style.ForeColor2 = null;
			textView3.Style.HintColor = null;
			textView3.Style.BackColor = new ARGBColor((byte)(15), (byte)(57), (byte)(65), (byte)(55));
			textView3.Style.Opacity = 1D;
			textView3.Style.TextAlignment = TextAlignment.Center;
			textView3.Style.FontSize = 9;
			textView3.Style.CornerRadius = 4;
			textView3.ResumeLayout(true);
			gridView.Children.Add(textView3);
			com.zalvono.ui.Widgets.TextView textView4 = new com.zalvono.ui.Widgets.TextView();
			textView4.SuspendLayout();
			textView4.Text = "-";
			textView4.AutoSize = false;
			textView4.InstanceName = "tvCode3";
			textView4.Layout.Col = 4;
			textView4.Layout.Width = 40;
			textView4.Layout.Height = 40;
			textView4.Style.ForeColor2 = null;
			textView4.Style.HintColor = null;
			textView4.Style.BackColor = new ARGBColor((byte)(15), (byte)(57), (byte)(65), (byte)(55));
			textView4.Style.Opacity = 1D;
			textView4.Style.TextAlignment = TextAlignment.Center;
			textView4.Style.FontSize = 9;
			textView4.Style.CornerRadius = 4;
			textView4.ResumeLayout(true);
			gridView.Children.Add(textView4);
			com.zalvono.ui.Widgets.TextView textView5 = new com.zalvono.ui.Widgets.TextView();
			textView5.SuspendLayout();
			textView5.Text = "-";
			textView5.AutoSize = false;
			textView5.InstanceName = "tvCode4";
			textView5.Layout.Col = 6;
			textView5.Layout.Width = 40;
			textView5.Layout.Height = 40;
			textView5.Style.ForeColor2 = null;
			textView5.Style.HintColor = null;
			textView5.Style.BackColor = new ARGBColor((byte)(15), (byte)(57), (byte)(65), (byte)(55));
			textView5.Style.Opacity = 1D;
			textView5.Style.TextAlignment = TextAlignment.Center;
			textView5.Style.FontSize = 9;
			textView5.Style.CornerRadius = 4;
			textView5.ResumeLayout(true);
			gridView.Children.Add(textView5);
			com.zalvono.ui.Widgets.TextView textView6 = new com.zalvono.ui.Widgets.TextView();
			textView6.SuspendLayout();
			textView6.Text = "-";
			textView6.AutoSize = false;
			textView6.InstanceName = "tvCode5";
			textView6.Layout.Col = 8;
			textView6.Layout.Width = 40;
			textView6.Layout.Height = 40;
			textView6.Style.ForeColor2 = null;
			textView6.Style.HintColor = null;
			textView6.Style.BackColor = new ARGBColor((byte)(15), (byte)(57), (byte)(65), (byte)(55));
			textView6.Style.Opacity = 1D;
			textView6.Style.TextAlignment = TextAlignment.Center;
			textView6.Style.FontSize = 9;
			textView6.Style.CornerRadius = 4;
			textView6.ResumeLayout(true);
			gridView.Children.Add(textView6);
			gridView.Layout.Height = 40;
			gridView.ResumeLayout(true);
			panel.Children.Add(gridView);
			// Placed after the grid in the same panel, so it lies over the boxes and catches taps
			// while the boxes show its digits.
			com.zalvono.ui.Widgets.TextBox textBox = new com.zalvono.ui.Widgets.TextBox();
			textBox.SuspendLayout();
			textBox.Text = "";
			textBox.IconVisible = false;
			textBox.IconSource = null;
			textBox.NoWrap = false;
			textBox.IsPassword = false;
			textBox.HideKeyboard = false;
			textBox.MultiLine = false;
			textBox.HintMultilanguage = false;
			// A number keyboard helps the digit filter set in AttachEvents, which also blocks
			// pasted non-digits.
			textBox.InputType = enumInputType.itNumber;
			textBox.InstanceName = "tbCode";
			// Every colour has alpha 0 and the font size is 0, so the field is invisible while
			// still taking focus and input.
			textBox.Style.BorderColor = new ARGBColor((byte)(0), (byte)(255), (byte)(255), (byte)(255));
			textBox.Style.ForeColor = new ARGBColor((byte)(0), (byte)(255), (byte)(255), (byte)(255));
			textBox.Style.ForeColor2 = new ARGBColor((byte)(0), (byte)(255), (byte)(255), (byte)(255));
			textBox.Style.HintColor = null;
			textBox.Style.BackColor = new ARGBColor((byte)(0), (byte)(255), (byte)(255), (byte)(255));
			textBox.Style.BackColor2 = new ARGBColor((byte)(0), (byte)(255), (byte)(255), (byte)(255));
			textBox.Style.Opacity = 1D;
			textBox.Style.FontSize = 0;
			textBox.ResumeLayout(true);
			panel.Children.Add(textBox);
			panel.Layout.Margin.Top = 10D;
			panel.Layout.Margin.Bottom = 10D;
			panel.ResumeLayout(true);
			linearLayout.Children.Add(panel);
			com.zalvono.ui.Widgets.TextView textView7 = new com.zalvono.ui.Widgets.TextView();
			textView7.SuspendLayout();
			textView7.Text = "nrp_insert_confirmation_code_resend_code";
			textView7.NoWrap = false;
			textView7.MultiLanguage = true;
			// This label turns into the countdown text while resending is disabled.
			textView7.InstanceName = "tvResendCode";
			textView7.Layout.Col = 1;
			textView7.Layout.Margin.Top = 10D;
			textView7.Layout.Margin.Bottom = 10D;
			textView7.Layout.VerticalAlignment = VerticalAlignment.Center;
			// Link colour; StartResendTime and StopResendTimer swap it with the dimmed colour
			// while waiting.
			textView7.Style.ForeColor = new ARGBColor((byte)(255), (byte)(6), (byte)(69), (byte)(173));
			textView7.Style.ForeColor2 = null;
			textView7.Style.HintColor = null;
			textView7.Style.Opacity = 1D;
			textView7.Style.FontSize = 8;
			textView7.ResumeLayout(true);
			linearLayout.Children.Add(textView7);
			com.zalvono.ui.Widgets.TextView textView8 = new com.zalvono.ui.Widgets.TextView();
			textView8.SuspendLayout();
			textView8.Text = "nrp_insert_confirmation_code_change_phone_number";
			textView8.NoWrap = false;
			textView8.MultiLanguage = true;
			// Tapping this raises RequesteChangePhoneNumber; the screen itself does not change the
			// number.
			textView8.InstanceName = "tvChangePhoneNumber";
			textView8.Layout.Col = 1;
			textView8.Layout.VerticalAlignment = VerticalAlignment.Center;
			textView8.Style.ForeColor = new ARGBColor((byte)(255), (byte)(6), (byte)(69), (byte)(173));
			textView8.Style.ForeColor2 = null;
			textView8.Style.HintColor = null;
			textView8.Style.Opacity = 1D;
			textView8.Style.FontSize = 8;
			textView8.ResumeLayout(true);
			linearLayout.Children.Add(textView8);
			linearLayout.Layout.Margin.Top = 20D;
			linearLayout.Layout.Margin.Right = 20D;
			linearLayout.Layout.Margin.Bottom = 20D;
			linearLayout.Layout.Margin.Left = 20D;
			linearLayout.ResumeLayout(true);
			RootView.Children.Add(linearLayout);
			this.CloseKeyboardOnTap = true;
			this.IsLoading = false;
			this.LoadingPerc = 0D;
			RootView.ResumeLayout(true);
		}
	}
}
