using System.IO;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	public partial class activityIndicatorBar
	{
		public activityIndicatorBar()
		{
			CreateViewComponents();
			ivIcon = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivIcon");
			ftvValue = this.FindViewByInstanceName<com.zalvono.ui.Widgets.FormattedTextView>("ftvValue");
			ivBar = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivBar");
			pbValue = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ProgressBar>("pbValue");
			tvMinValue = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvMinValue");
			tvMaxValue = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvMaxValue");
			ivGoalReached = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivGoalReached");
		}
		
		private void CreateViewComponents()
		{
			RootView.SuspendLayout();
			DesignOptions = new iViewDesignOptions();
			DesignOptions.LayoutName = "<Row>";
			DesignOptions.DesignWidth = 350;
			DesignOptions.DesignHeight = 0;
			DesignOptions.DesignOrientation = "Portrait";
			IsOnMeasureRunning = false;
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;
			Style.ForeColor2 = null;
			Style.HintColor = null;
			Style.BackColor = new com.zalvono.ui.ARGBColor(255,255,255,255);
			Style.Opacity = 1;

			RootView.ClipChildren = true;
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0;

			var _linearlayout1 = new com.zalvono.ui.Widgets.LinearLayout();
			_linearlayout1.SuspendLayout();
			_linearlayout1.ClipChildren = true;
			_linearlayout1.Orientation = com.zalvono.ui.Orientation.Vertical;
			_linearlayout1.IsLoading = false;
			_linearlayout1.CloseKeyboardOnTap = true;
			_linearlayout1.LoadingPerc = 0;

			var _linearlayout2 = new com.zalvono.ui.Widgets.LinearLayout();
			_linearlayout2.SuspendLayout();
			_linearlayout2.ClipChildren = true;
			_linearlayout2.Orientation = com.zalvono.ui.Orientation.Horizontal;
			_linearlayout2.IsLoading = false;
			_linearlayout2.CloseKeyboardOnTap = true;
			_linearlayout2.LoadingPerc = 0;

			var _imageview1 = new com.zalvono.ui.Widgets.ImageView();
			_imageview1.SuspendLayout();
			_imageview1.Source = new FileReference();
			_imageview1.Source.Path = "Resources\\Icons\\Activity\\kcal.png";
			_imageview1.RenderBackColor = null;
			_imageview1.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
			_imageview1.InstanceName = "ivIcon";

			_imageview1.Layout.Width = 26;
			_imageview1.Layout.Height = 26;
			_imageview1.Layout.Margin.Right = 3;
			_imageview1.Layout.Margin.Left = 3;

			_imageview1.ResumeLayout(true);
			_linearlayout2.Children.Add(_imageview1);

			var _formattedtextview1 = new com.zalvono.ui.Widgets.FormattedTextView();
			_formattedtextview1.SuspendLayout();
			_formattedtextview1.AutoSize = false;
			_formattedtextview1.InstanceName = "ftvValue";

			_formattedtextview1.Layout.MinWidth = 200;
			_formattedtextview1.Layout.Margin.Right = 10;
			_formattedtextview1.Layout.Margin.Left = 10;

			_formattedtextview1.ResumeLayout(true);
			_linearlayout2.Children.Add(_formattedtextview1);

			_linearlayout2.ResumeLayout(true);
			_linearlayout1.Children.Add(_linearlayout2);

			var _panel1 = new com.zalvono.ui.Widgets.Panel();
			_panel1.SuspendLayout();
			_panel1.ClipChildren = true;
			_panel1.IsLoading = false;
			_panel1.CloseKeyboardOnTap = true;
			_panel1.LoadingPerc = 0;

			var _imageview2 = new com.zalvono.ui.Widgets.ImageView();
			_imageview2.SuspendLayout();
			_imageview2.Source = new FileReference();
			_imageview2.Source.Path = "Resources\\Images\\bar_calorie.png";
			_imageview2.RenderBackColor = null;
			_imageview2.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
			_imageview2.InstanceName = "ivBar";

			_imageview2.Layout.Height = 15;

			_imageview2.ResumeLayout(true);
			_panel1.Children.Add(_imageview2);

			var _progressbar1 = new com.zalvono.ui.Widgets.ProgressBar();
			_progressbar1.SuspendLayout();
			_progressbar1.Animated = true;
			_progressbar1.LabelStyle = new Style();
			_progressbar1.LabelStyle.ForeColor2 = null;
			_progressbar1.LabelStyle.HintColor = null;
			_progressbar1.LabelStyle.Opacity = 1;
			_progressbar1.BarRatio = 30;
			_progressbar1.TickWidth = 6;
			_progressbar1.ProgressStyle = com.zalvono.ui.Widgets.enumProgressStyle.pbsArrowOnTop;
			_progressbar1.MinValue = 0;
			_progressbar1.MaxValue = 500;
			_progressbar1.Value = 0;
			_progressbar1.RenderedValue = 300;
			_progressbar1.InstanceName = "pbValue";

			_progressbar1.Layout.Height = 15;
			_progressbar1.Layout.Margin.Top = 2;
			_progressbar1.Layout.Margin.Bottom = 2;

			_progressbar1.Style.ForeColor = new com.zalvono.ui.ARGBColor(255,255,255,255);
			_progressbar1.Style.ForeColor2 = null;
			_progressbar1.Style.HintColor = null;
			_progressbar1.Style.BackColor = new com.zalvono.ui.ARGBColor(0,255,255,255);
			_progressbar1.Style.Opacity = 1;

			_progressbar1.ResumeLayout(true);
			_panel1.Children.Add(_progressbar1);

			_panel1.ResumeLayout(true);
			_linearlayout1.Children.Add(_panel1);

			var _panel2 = new com.zalvono.ui.Widgets.Panel();
			_panel2.SuspendLayout();
			_panel2.ClipChildren = true;
			_panel2.IsLoading = false;
			_panel2.CloseKeyboardOnTap = true;
			_panel2.LoadingPerc = 0;

			var _textview1 = new com.zalvono.ui.Widgets.TextView();
			_textview1.SuspendLayout();
			_textview1.Text = "0 ...";
			_textview1.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
			_textview1.AutoSize = false;
			_textview1.InstanceName = "tvMinValue";

			_textview1.Layout.Height = 10;

			_textview1.Style.ForeColor = new com.zalvono.ui.ARGBColor(160,57,65,55);
			_textview1.Style.ForeColor2 = null;
			_textview1.Style.HintColor = null;
			_textview1.Style.Opacity = 1;
			_textview1.Style.FontSize = 6;
			_textview1.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;

			_textview1.ResumeLayout(true);
			_panel2.Children.Add(_textview1);

			var _textview2 = new com.zalvono.ui.Widgets.TextView();
			_textview2.SuspendLayout();
			_textview2.Text = "100 ...";
			_textview2.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
			_textview2.AutoSize = false;
			_textview2.InstanceName = "tvMaxValue";

			_textview2.Layout.Col = 1;
			_textview2.Layout.Height = 10;

			_textview2.Style.ForeColor = new com.zalvono.ui.ARGBColor(160,57,65,55);
			_textview2.Style.ForeColor2 = null;
			_textview2.Style.HintColor = null;
			_textview2.Style.Opacity = 1;
			_textview2.Style.TextAlignment = com.zalvono.ui.TextAlignment.Right;
			_textview2.Style.FontSize = 6;
			_textview2.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;

			_textview2.ResumeLayout(true);
			_panel2.Children.Add(_textview2);

			_panel2.ResumeLayout(true);
			_linearlayout1.Children.Add(_panel2);

			_linearlayout1.Layout.Margin.Top = 5;
			_linearlayout1.Layout.Margin.Right = 5;
			_linearlayout1.Layout.Margin.Bottom = 5;
			_linearlayout1.Layout.Margin.Left = 5;

			_linearlayout1.ResumeLayout(true);
			RootView.Children.Add(_linearlayout1);

			var _imageview3 = new com.zalvono.ui.Widgets.ImageView();
			_imageview3.SuspendLayout();
			_imageview3.Source = new FileReference();
			_imageview3.Source.Path = "Resources\\Icons\\Activity\\corona_grigia.png";
			_imageview3.RenderBackColor = null;
			_imageview3.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
			_imageview3.InstanceName = "ivGoalReached";

			_imageview3.Layout.Col = 2;
			_imageview3.Layout.Width = 26;
			_imageview3.Layout.Height = 26;
			_imageview3.Layout.Margin.Top = 3;
			_imageview3.Layout.Margin.Right = 3;
			_imageview3.Layout.Margin.Bottom = 3;
			_imageview3.Layout.Margin.Left = 3;
			_imageview3.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Right;
			_imageview3.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;

			_imageview3.ResumeLayout(true);
			RootView.Children.Add(_imageview3);

			RootView.Style.ForeColor2 = null;
			RootView.Style.HintColor = null;
			RootView.Style.BackColor = new com.zalvono.ui.ARGBColor(255,255,255,255);
			RootView.Style.Opacity = 1;
			this.CloseKeyboardOnTap = true;
			this.IsLoading = false;
			this.LoadingPerc = 0;
			RootView.ResumeLayout(true);
		}
	}
}
