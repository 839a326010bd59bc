using Android.Views;
using Android.Content;
using Android.Widget;
using System;
using System.ComponentModel;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace com.torverio.mobile
{
    public class insertCodeGPS: CustomWidget
	{
		protected com.zalvono.ui.Widgets.TextView tvSerial1; 
		protected com.zalvono.ui.Widgets.TextView tvSerial2; 
		protected com.zalvono.ui.Widgets.TextView tvSerial3; 
		protected com.zalvono.ui.Widgets.TextView tvSerial4; 
		protected com.zalvono.ui.Widgets.TextView tvSerial5; 
		protected com.zalvono.ui.Widgets.TextView tvSerial6; 
		protected com.zalvono.ui.Widgets.TextView tvSerial7; 
		protected com.zalvono.ui.Widgets.TextBox tbSerial; 
        
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public string GPSCode { get; private set; }

        public override void OnCreate()
        {
            AttachEvents();
        }

        private void AttachEvents()
        {
            tbSerial.MaxLength = 7;
            tbSerial.RegexFilterPath = "^[a-zA-Z0-9]*$";
            tbSerial.PropertyChanged += TbSerial_PropertyChanged;
        }

        private void TbSerial_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("Text"))
            {
                char[] chars = tbSerial.Text.ToUpper().ToCharArray();

                if (chars.Length > 0) SetChar(tvSerial1, chars[0].ToString());
                else SetChar(tvSerial1, "-");

                if (chars.Length > 1) SetChar(tvSerial2, chars[1].ToString());
                else SetChar(tvSerial2, "-");

                if (chars.Length > 2) SetChar(tvSerial3, chars[2].ToString());
                else SetChar(tvSerial3, "-");

                if (chars.Length > 3) SetChar(tvSerial4, chars[3].ToString());
                else SetChar(tvSerial4, "-");

                if (chars.Length > 4) SetChar(tvSerial5, chars[4].ToString());
                else SetChar(tvSerial5, "-");

                if (chars.Length > 5) SetChar(tvSerial6, chars[5].ToString());
                else SetChar(tvSerial6, "-");

                if (chars.Length > 6) SetChar(tvSerial7, chars[6].ToString());
                else SetChar(tvSerial7, "-");
            }
        }

        private void SetChar(com.zalvono.ui.Widgets.TextView tv, string c)
        {
            tv.Text = c;
        }

        public bool CanGoToNextPage()
        {
            string txt = tbSerial.Text.ToUpper();

            if (string.IsNullOrEmpty(txt))
                return false;
            if (txt.Length != 7)
                return false;
            if (!System.Text.RegularExpressions.Regex.Match(txt, "^[A-Z0-9]*$").Success)
                return false;

            GPSCode = txt;
            return true;
        }

        public insertCodeGPS(): base()
        {
            //This call is required by the designer.
            CreateViewComponents();

            //Add your initialization code after this line
            tvSerial1 = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvSerial1");
            tvSerial2 = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvSerial2");
            tvSerial3 = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvSerial3");
            tvSerial4 = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvSerial4");
            tvSerial5 = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvSerial5");
            tvSerial6 = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvSerial6");
            tvSerial7 = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvSerial7");
            tbSerial = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbSerial");
}

        private void CreateViewComponents()
        { 
            this.RootView.SuspendLayout();

            this.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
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
            this.RootView.LoadingPerc = 0;

            com.zalvono.ui.Widgets.ScrollView _ScrollView1 = new com.zalvono.ui.Widgets.ScrollView(); 
            _ScrollView1.SuspendLayout();
            _ScrollView1.ClipChildren = true;
            _ScrollView1.ContentOffsetX = 0;
            _ScrollView1.ContentOffsetY = 0;
            _ScrollView1.IsLoading = false;
            _ScrollView1.CloseKeyboardOnTap = true;
            _ScrollView1.LoadingPerc = 0;
            com.zalvono.ui.Widgets.LinearLayout _StackLayout1 = new com.zalvono.ui.Widgets.LinearLayout(); 
            _StackLayout1.SuspendLayout();
            _StackLayout1.ClipChildren = true;
            _StackLayout1.Orientation = com.zalvono.ui.Orientation.Vertical;
            _StackLayout1.IsLoading = false;
            _StackLayout1.CloseKeyboardOnTap = true;
            _StackLayout1.LoadingPerc = 0;
            com.zalvono.ui.Widgets.TextView _TextView1 = new com.zalvono.ui.Widgets.TextView(); 
            _TextView1.SuspendLayout();
            _TextView1.Text = "nrp_insert_renronix_id";
            _TextView1.NoWrap = false;
            _TextView1.MultiLanguage = true;
            _TextView1.InstanceName = "";
            _TextView1.Layout.Col = 1;
            _TextView1.Layout.Margin.Top = 5;
            _TextView1.Layout.Margin.Bottom = 10;
            _TextView1.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            _TextView1.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            _TextView1.Style.ForeColor2 = null;
            _TextView1.Style.HintColor = null;
            _TextView1.Style.Opacity = 1;
            _TextView1.Style.FontSize = (int?)(12);
            _TextView1.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            _TextView1.ResumeLayout(true);
            _StackLayout1.Children.Add(_TextView1);
            com.zalvono.ui.Widgets.Panel _Panel1 = new com.zalvono.ui.Widgets.Panel(); 
            _Panel1.SuspendLayout();
            _Panel1.ClipChildren = true;
            _Panel1.IsLoading = false;
            _Panel1.CloseKeyboardOnTap = true;
            _Panel1.LoadingPerc = 0;
            com.zalvono.ui.Widgets.GridView _Grid1 = new com.zalvono.ui.Widgets.GridView(); 
            _Grid1.SuspendLayout();
            _Grid1.ShowCellGrid = false;
            com.zalvono.ui.ColDefinition _Grid1_Col1 = new com.zalvono.ui.ColDefinition();
            _Grid1_Col1.Width = new com.zalvono.ui.GridLength(30, com.zalvono.ui.GridLengthType.DependantPixel);
            _Grid1.ColDefinitions.Add(_Grid1_Col1);
            com.zalvono.ui.ColDefinition _Grid1_Col2 = new com.zalvono.ui.ColDefinition();
            _Grid1_Col2.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            _Grid1.ColDefinitions.Add(_Grid1_Col2);
            com.zalvono.ui.ColDefinition _Grid1_Col3 = new com.zalvono.ui.ColDefinition();
            _Grid1_Col3.Width = new com.zalvono.ui.GridLength(30, com.zalvono.ui.GridLengthType.DependantPixel);
            _Grid1.ColDefinitions.Add(_Grid1_Col3);
            com.zalvono.ui.ColDefinition _Grid1_Col4 = new com.zalvono.ui.ColDefinition();
            _Grid1_Col4.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            _Grid1.ColDefinitions.Add(_Grid1_Col4);
            com.zalvono.ui.ColDefinition _Grid1_Col5 = new com.zalvono.ui.ColDefinition();
            _Grid1_Col5.Width = new com.zalvono.ui.GridLength(30, com.zalvono.ui.GridLengthType.DependantPixel);
            _Grid1.ColDefinitions.Add(_Grid1_Col5);
            com.zalvono.ui.ColDefinition _Grid1_Col6 = new com.zalvono.ui.ColDefinition();
            _Grid1_Col6.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            _Grid1.ColDefinitions.Add(_Grid1_Col6);
            com.zalvono.ui.ColDefinition _Grid1_Col7 = new com.zalvono.ui.ColDefinition();
            _Grid1_Col7.Width = new com.zalvono.ui.GridLength(30, com.zalvono.ui.GridLengthType.DependantPixel);
            _Grid1.ColDefinitions.Add(_Grid1_Col7);
            com.zalvono.ui.ColDefinition _Grid1_Col8 = new com.zalvono.ui.ColDefinition();
            _Grid1_Col8.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            _Grid1.ColDefinitions.Add(_Grid1_Col8);
            com.zalvono.ui.ColDefinition _Grid1_Col9 = new com.zalvono.ui.ColDefinition();
            _Grid1_Col9.Width = new com.zalvono.ui.GridLength(30, com.zalvono.ui.GridLengthType.DependantPixel);
            _Grid1.ColDefinitions.Add(_Grid1_Col9);
            com.zalvono.ui.ColDefinition _Grid1_Col10 = new com.zalvono.ui.ColDefinition();
            _Grid1_Col10.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            _Grid1.ColDefinitions.Add(_Grid1_Col10);
            com.zalvono.ui.ColDefinition _Grid1_Col11 = new com.zalvono.ui.ColDefinition();
            _Grid1_Col11.Width = new com.zalvono.ui.GridLength(30, com.zalvono.ui.GridLengthType.DependantPixel);
            _Grid1.ColDefinitions.Add(_Grid1_Col11);
            com.zalvono.ui.ColDefinition _Grid1_Col12 = new com.zalvono.ui.ColDefinition();
            _Grid1_Col12.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            _Grid1.ColDefinitions.Add(_Grid1_Col12);
            com.zalvono.ui.ColDefinition _Grid1_Col13 = new com.zalvono.ui.ColDefinition();
            _Grid1_Col13.Width = new com.zalvono.ui.GridLength(30, com.zalvono.ui.GridLengthType.DependantPixel);
            _Grid1.ColDefinitions.Add(_Grid1_Col13);
            _Grid1.ClipChildren = true;
            _Grid1.IsLoading = false;
            _Grid1.CloseKeyboardOnTap = true;
            _Grid1.LoadingPerc = 0;
            com.zalvono.ui.Widgets.TextView _Textbox1 = new com.zalvono.ui.Widgets.TextView(); 
            _Textbox1.SuspendLayout();
            _Textbox1.Text = "-";
            _Textbox1.AutoSize = false;
            _Textbox1.InstanceName = "tvSerial1";
            _Textbox1.Layout.Width = (double?)(30);
            _Textbox1.Layout.Height = (double?)(40);
            _Textbox1.Style.ForeColor2 = null;
            _Textbox1.Style.HintColor = null;
            _Textbox1.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
            _Textbox1.Style.Opacity = 1;
            _Textbox1.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            _Textbox1.Style.FontSize = (int?)(9);
            _Textbox1.Style.CornerRadius = 4;
            _Textbox1.ResumeLayout(true);
            _Grid1.Children.Add(_Textbox1);
            com.zalvono.ui.Widgets.TextView _Textbox1_1 = new com.zalvono.ui.Widgets.TextView(); 
            _Textbox1_1.SuspendLayout();
            _Textbox1_1.Text = "-";
            _Textbox1_1.AutoSize = false;
            _Textbox1_1.InstanceName = "tvSerial2";
            _Textbox1_1.Layout.Col = 2;
            _Textbox1_1.Layout.Width = (double?)(30);
            _Textbox1_1.Layout.Height = (double?)(40);
            _Textbox1_1.Style.ForeColor2 = null;
            _Textbox1_1.Style.HintColor = null;
            _Textbox1_1.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
            _Textbox1_1.Style.Opacity = 1;
            _Textbox1_1.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            _Textbox1_1.Style.FontSize = (int?)(9);
            _Textbox1_1.Style.CornerRadius = 4;
            _Textbox1_1.ResumeLayout(true);
            _Grid1.Children.Add(_Textbox1_1);
            com.zalvono.ui.Widgets.TextView _Textbox1_2 = new com.zalvono.ui.Widgets.TextView(); 
            _Textbox1_2.SuspendLayout();
            _Textbox1_2.Text = "-";
            _Textbox1_2.AutoSize = false;
            _Textbox1_2.InstanceName = "tvSerial3";
            _Textbox1_2.Layout.Col = 4;
            _Textbox1_2.Layout.Width = (double?)(30);
            _Textbox1_2.Layout.Height = (double?)(40);
            _Textbox1_2.Style.ForeColor2 = null;
            _Textbox1_2.Style.HintColor = null;
            _Textbox1_2.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
            _Textbox1_2.Style.Opacity = 1;
            _Textbox1_2.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            _Textbox1_2.Style.FontSize = (int?)(9);
            _Textbox1_2.Style.CornerRadius = 4;
            _Textbox1_2.ResumeLayout(true);
            _Grid1.Children.Add(_Textbox1_2);
            com.zalvono.ui.Widgets.TextView _Textbox1_3 = new com.zalvono.ui.Widgets.TextView(); 
            _Textbox1_3.SuspendLayout();
            _Textbox1_3.Text = "-";
            _Textbox1_3.AutoSize = false;
            _Textbox1_3.InstanceName = "tvSerial4";
            _Textbox1_3.Layout.Col = 6;
            _Textbox1_3.Layout.Width = (double?)(30);
            _Textbox1_3.Layout.Height = (double?)(40);
            _Textbox1_3.Style.ForeColor2 = null;
            _Textbox1_3.Style.HintColor = null;
            _Textbox1_3.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
            _Textbox1_3.Style.Opacity = 1;
            _Textbox1_3.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            _Textbox1_3.Style.FontSize = (int?)(9);
            _Textbox1_3.Style.CornerRadius = 4;
            _Textbox1_3.ResumeLayout(true);
            _Grid1.Children.Add(_Textbox1_3);
            com.zalvono.ui.Widgets.TextView _Textbox1_4 = new com.zalvono.ui.Widgets.TextView(); 
            _Textbox1_4.SuspendLayout();
            _Textbox1_4.Text = "-";
            _Textbox1_4.AutoSize = false;
            _Textbox1_4.InstanceName = "tvSerial5";
            _Textbox1_4.Layout.Col = 8;
            _Textbox1_4.Layout.Width = (double?)(30);
            _Textbox1_4.Layout.Height = (double?)(40);
            _Textbox1_4.Style.ForeColor2 = null;
            _Textbox1_4.Style.HintColor = null;
            _Textbox1_4.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
            _Textbox1_4.Style.Opacity = 1;
            _Textbox1_4.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            _Textbox1_4.Style.FontSize = (int?)(9);
            _Textbox1_4.Style.CornerRadius = 4;
            _Textbox1_4.ResumeLayout(true);
            _Grid1.Children.Add(_Textbox1_4);
            com.zalvono.ui.Widgets.TextView _Textbox1_5 = new com.zalvono.ui.Widgets.TextView(); 
            _Textbox1_5.SuspendLayout();
            _Textbox1_5.Text = "-";
            _Textbox1_5.AutoSize = false;
            _Textbox1_5.InstanceName = "tvSerial6";
            _Textbox1_5.Layout.Col = 10;
            _Textbox1_5.Layout.Width = (double?)(30);
            _Textbox1_5.Layout.Height = (double?)(40);
            _Textbox1_5.Style.ForeColor2 = null;
            _Textbox1_5.Style.HintColor = null;
            _Textbox1_5.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
            _Textbox1_5.Style.Opacity = 1;
            _Textbox1_5.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            _Textbox1_5.Style.FontSize = (int?)(9);
            _Textbox1_5.Style.CornerRadius = 4;
            _Textbox1_5.ResumeLayout(true);
            _Grid1.Children.Add(_Textbox1_5);
            com.zalvono.ui.Widgets.TextView _Textbox1_6 = new com.zalvono.ui.Widgets.TextView(); 
            _Textbox1_6.SuspendLayout();
            _Textbox1_6.Text = "-";
            _Textbox1_6.AutoSize = false;
            _Textbox1_6.InstanceName = "tvSerial7";
            _Textbox1_6.Layout.Col = 12;
            _Textbox1_6.Layout.Width = (double?)(30);
            _Textbox1_6.Layout.Height = (double?)(40);
            _Textbox1_6.Style.ForeColor2 = null;
            _Textbox1_6.Style.HintColor = null;
            _Textbox1_6.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
            _Textbox1_6.Style.Opacity = 1;
            _Textbox1_6.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            _Textbox1_6.Style.FontSize = (int?)(9);
            _Textbox1_6.Style.CornerRadius = 4;
            _Textbox1_6.ResumeLayout(true);
            _Grid1.Children.Add(_Textbox1_6);
            _Grid1.Layout.Height = (double?)(40);
            _Grid1.ResumeLayout(true);
            _Panel1.Children.Add(_Grid1);
            com.zalvono.ui.Widgets.TextBox _TextBox1 = new com.zalvono.ui.Widgets.TextBox(); 
            _TextBox1.SuspendLayout();
            _TextBox1.Text = "";
            _TextBox1.IconVisible = false;
            _TextBox1.IconSource = null;
            _TextBox1.NoWrap = false;
            _TextBox1.IsPassword = false;
            _TextBox1.HideKeyboard = false;
            _TextBox1.MultiLine = false;
            _TextBox1.HintMultilanguage = false;
            _TextBox1.InputType = com.zalvono.ui.Widgets.enumInputType.itTextNoSuggestions;
            _TextBox1.InstanceName = "tbSerial";
            _TextBox1.Style.BorderColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            _TextBox1.Style.ForeColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            _TextBox1.Style.ForeColor2 = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            _TextBox1.Style.HintColor = null;
            _TextBox1.Style.BackColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            _TextBox1.Style.BackColor2 = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            _TextBox1.Style.Opacity = 1;
            _TextBox1.Style.FontSize = (int?)(0);
            _TextBox1.ResumeLayout(true);
            _Panel1.Children.Add(_TextBox1);
            _Panel1.Layout.Margin.Top = 10;
            _Panel1.Layout.Margin.Bottom = 10;
            _Panel1.ResumeLayout(true);
            _StackLayout1.Children.Add(_Panel1);
            _StackLayout1.Layout.Margin.Top = 20;
            _StackLayout1.Layout.Margin.Right = 20;
            _StackLayout1.Layout.Margin.Bottom = 20;
            _StackLayout1.Layout.Margin.Left = 20;
            _StackLayout1.ResumeLayout(true);
            _ScrollView1.Children.Add(_StackLayout1);
            _ScrollView1.ResumeLayout(true);
            this.RootView.Children.Add(_ScrollView1);
            this.CloseKeyboardOnTap = true;
            this.IsLoading = false;
            this.LoadingPerc = 0;
            this.RootView.ResumeLayout(true);
        }
    }
}
