/*
 * Builds a screen for entering a seven-character letters-and-digits code, with a QR frame image,
 * an "Or" divider and a row of seven character tiles. The keystrokes go to a text box whose colors
 * all have alpha 0 and whose font size is 0; it sits in the same panel as the tile grid. Every
 * Text change on that box is shown uppercased in the tiles, one character per tile, with "-" where
 * there is no character. The constructor builds the tree and looks up the tiles and the box by
 * instance name. OnCreate then sets the length limit, the character filter and the change handler
 * on the box, and CanGoToNextPage validates the text before publishing it as QRTagCode.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace com.torverio.mobile
{
    public class insertCodeQRTag : CustomWidget
    {
        #region GarleTix Events
        #endregion

        #region GarleTix ViewComponents
        /// <summary>
        /// The seven tiles in reading order, so tvSerial1 shows the first character. Each field
        /// must match an InstanceName set in CreateViewComponents.
        /// </summary>
        protected TextView tvSerial1;
        protected TextView tvSerial2;
        protected TextView tvSerial3;
        protected TextView tvSerial4;
        protected TextView tvSerial5;
        protected TextView tvSerial6;
        protected TextView tvSerial7;
        /// <summary>
        /// The input that receives the keystrokes; its Text is the only source for the tiles and
        /// for QRTagCode.
        /// </summary>
        protected TextBox tbSerial;
        #endregion

        #region Properties

        /// <summary>
        /// Set only when CanGoToNextPage succeeds, so it always holds seven uppercase characters
        /// from A-Z and 0-9, or null before the first success.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public string QRTagCode { get; private set; }

        #endregion

        #region Lifecycle
        public override void OnCreate()
        {
            
            AttachEvents();
        }

        public override void OnStart()
        {
            
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Runs from OnCreate, after the constructor has found tbSerial. MaxLength 7 matches the
        /// seven tiles. The filter pattern admits both upper and lower case letters plus digits;
        /// case is folded later, in the change handler and in CanGoToNextPage.
        /// </summary>
        private void AttachEvents()
        {
            tbSerial.MaxLength = 7;
            tbSerial.RegexFilterPath = "^[a-zA-Z0-9]*$";
            tbSerial.PropertyChanged += TbSerial_PropertyChanged;
        }

        private void CodeScanner_DidScan(object sender, List<string> codes)
        {
            foreach (var item in codes)
            {
                if (!string.IsNullOrEmpty(item)
                    && item.Length == 7
                    && !item.Equals(tbSerial.Text))
                {
                    tbSerial.Text = item;
                    System.Console.WriteLine(item);
                }
            }
        }

        /// <summary>
        /// Acts only on the "Text" notification and ignores every other property. Each tile gets
        /// the uppercased character at its index, or "-" when the text is shorter. Example: typing
        /// "ab3" shows A, B, 3 and then four "-" tiles. Clearing the box resets all seven tiles to
        /// "-", which is their initial text.
        /// </summary>
        private void TbSerial_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("Text"))
            {                
                // Uppercasing here changes only what the tiles show; tbSerial.Text keeps the case
                // that was typed.
                var chars = tbSerial.Text.ToUpper().ToCharArray();
                if (chars.Length > 0)
                {
                    SetChar(tvSerial1, chars[0].ToString());
                }
                else
                {
                    SetChar(tvSerial1, "-");
                }
                if (chars.Length > 1)
                {
                    SetChar(tvSerial2, chars[1].ToString());
                }
                else
                {
                    SetChar(tvSerial2, "-");
                }
                if (chars.Length > 2)
                {
                    SetChar(tvSerial3, chars[2].ToString());
                }
                else
                {
                    SetChar(tvSerial3, "-");
                }
                if (chars.Length > 3)
                {
                    SetChar(tvSerial4, chars[3].ToString());
                }
                else
                {
                    SetChar(tvSerial4, "-");
                }
                if (chars.Length > 4)
                {
                    SetChar(tvSerial5, chars[4].ToString());
                }
                else
                {
                    SetChar(tvSerial5, "-");
                }
                if (chars.Length > 5)
                {
                    SetChar(tvSerial6, chars[5].ToString());
                }
                else
                {
                    SetChar(tvSerial6, "-");
                }
                // The last tile reads index 6, so any character past the seventh would not be
                // shown; MaxLength 7 keeps the text within this range.
                if (chars.Length > 6)
                {
                    SetChar(tvSerial7, chars[6].ToString());
                }
                else
                {
                    SetChar(tvSerial7, "-");
                }
            }
        }

        private void SetChar(TextView tv, string c)
        {            
            tv.Text = c;            
        }

        #endregion

        #region Public Methods
        public void InitScanner()
        {            
        }

        public void StartScan()
        {
            //Se le pone un pequeño delay al inicio del escaneo,
            //porque quizá todavía se están mostrando animaciones
            //de las paginas anteriores y no queremos que falle
            //el codigo de barras
            InitScanner();
            RunDeferer(() =>
            {
            }, 250);
        }

        public void StopScan()
        {
        }
        
        /// <summary>
        /// Checks in order: not empty, exactly seven characters, and only A-Z and 0-9 after
        /// uppercasing. Any failure returns false and leaves QRTagCode at its previous value.
        /// Example: "ab12cd3" becomes "AB12CD3" and passes, while "AB12CD" fails the length check.
        /// </summary>
        public bool CanGoToNextPage()
        {
            var code = tbSerial.Text.ToUpper();
            if (string.IsNullOrEmpty(code))
            {
                return false;
            }
            if (code.Length != 7)
            {
                return false;
            }
            // The pattern ends in *, so on its own it would accept empty text. The two checks
            // above are what rule out empty and wrong-length input.
            if (!Regex.Match(code, "^[A-Z0-9]*$").Success)
            {
                return false;
            }
            QRTagCode = code;
            return true;
        }
        #endregion

        #region Cons / Model


        /// <summary>
        /// CreateViewComponents must run first, because the lookups find widgets only by the
        /// instance names that method assigns.
        /// </summary>
        public insertCodeQRTag()
		{
			CreateViewComponents();
			tvSerial1 = this.FindViewByInstanceName<TextView>("tvSerial1");
			tvSerial2 = this.FindViewByInstanceName<TextView>("tvSerial2");
			tvSerial3 = this.FindViewByInstanceName<TextView>("tvSerial3");
			tvSerial4 = this.FindViewByInstanceName<TextView>("tvSerial4");
			tvSerial5 = this.FindViewByInstanceName<TextView>("tvSerial5");
			tvSerial6 = this.FindViewByInstanceName<TextView>("tvSerial6");
			tvSerial7 = this.FindViewByInstanceName<TextView>("tvSerial7");
			tbSerial = this.FindViewByInstanceName<TextBox>("tbSerial");

		}
		private void CreateViewComponents()
		{


			// Each container's layout is suspended while it is configured and filled, and resumed
			// once complete. Inner widgets resume before their parents, and the root resumes last,
			// at the end.
			this.RootView.SuspendLayout();
			this.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
			this.DesignOptions.LayoutName  = "iPhone5S";
			this.DesignOptions.DesignWidth  = 320;
			this.DesignOptions.DesignHeight  = 568;
			this.DesignOptions.DesignOrientation  = "Portrait";
			this.IsOnMeasureRunning  = false;
			this.LastMeasuredWidth  = 0;
			this.LastMeasuredHeight  = 0;
			this.RootView.ClipChildren  = true;
			this.RootView.IsLoading  = false;
			this.RootView.CloseKeyboardOnTap  = true;
			this.RootView.LoadingPerc  = 0D;
			com.zalvono.ui.Widgets.ScrollView ScrollView = new com.zalvono.ui.Widgets.ScrollView();
			ScrollView.SuspendLayout();
			ScrollView.ClipChildren  = true;
			ScrollView.ContentOffsetX  = 0;
			ScrollView.ContentOffsetY  = 0;
			ScrollView.IsLoading  = false;
			ScrollView.CloseKeyboardOnTap  = true;
			ScrollView.LoadingPerc  = 0D;
			com.zalvono.ui.Widgets.LinearLayout LinearLayout = new com.zalvono.ui.Widgets.LinearLayout();
			LinearLayout.SuspendLayout();
			LinearLayout.ClipChildren  = true;
			LinearLayout.Orientation  = com.zalvono.ui.Orientation.Vertical;
			LinearLayout.IsLoading  = false;
			LinearLayout.CloseKeyboardOnTap  = true;
			LinearLayout.LoadingPerc  = 0D;
			com.zalvono.ui.Widgets.TextView TextView = new com.zalvono.ui.Widgets.TextView();
			TextView.SuspendLayout();
			TextView.Text  = "Scan the QR Tag";
			TextView.NoWrap  = false;
			TextView.MultiLanguage  = true;
			TextView.InstanceName  = "";
			TextView.Layout.Col  = 1;
			TextView.Layout.Margin.Top  = 5D;
			TextView.Layout.VerticalAlignment  = com.zalvono.ui.VerticalAlignment.Center;
			TextView.Style.ForeColor  = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
			TextView.Style.ForeColor2  = null;
			TextView.Style.HintColor  = null;
			TextView.Style.Opacity  = 1D;
			TextView.Style.FontSize  = 12;
			TextView.Style.FontWeight  = com.zalvono.ui.enumFontWeights.fwBold;
			TextView.ResumeLayout(true);
			LinearLayout.Children.Add(TextView);

			// A fixed 250 by 250 box holding the frame image, which is scaled to fit.
			com.zalvono.ui.Widgets.Panel Panel3 = new com.zalvono.ui.Widgets.Panel();
			Panel3.SuspendLayout();
			Panel3.ClipChildren  = true;
			Panel3.IsLoading  = false;
			Panel3.CloseKeyboardOnTap  = true;
			Panel3.LoadingPerc  = 0D;
			com.zalvono.ui.Widgets.ImageView ImageView = new com.zalvono.ui.Widgets.ImageView();
			ImageView.SuspendLayout();
			ImageView.Source  = new com.zalvono.ui.FileReference();
			ImageView.Source.Path  = "Resources\\Images\\qrcode_frame.png";
			ImageView.RenderBackColor  = null;
			ImageView.ScaleMode  = com.zalvono.ui.Widgets.enumScaleMode.smScale;
			ImageView.ResumeLayout(true);
			Panel3.Children.Add(ImageView);
			Panel3.Layout.Width  = 250;
			Panel3.Layout.Height  = 250;
			Panel3.Layout.Margin.Top  = 20D;
			Panel3.Layout.Margin.Right  = 20D;
			Panel3.Layout.Margin.Bottom  = 20D;
			Panel3.Layout.Margin.Left  = 20D;
			Panel3.ResumeLayout(true);
			LinearLayout.Children.Add(Panel3);

			// Divider row with three columns: star, 60 fixed, star. The 1-pixel-high panel with no
			// Col set and the one in column 2 draw lines on either side of the "Or" label in
			// column 1.
			com.zalvono.ui.Widgets.GridView GridView = new com.zalvono.ui.Widgets.GridView();
			GridView.SuspendLayout();
			GridView.ShowCellGrid  = false;
			com.zalvono.ui.ColDefinition ColDefinition = new com.zalvono.ui.ColDefinition();
			ColDefinition.Width  = new com.zalvono.ui.GridLength(1D,com.zalvono.ui.GridLengthType.Star);
			GridView.ColDefinitions.Add(ColDefinition);
			com.zalvono.ui.ColDefinition ColDefinition2 = new com.zalvono.ui.ColDefinition();
			ColDefinition2.Width  = new com.zalvono.ui.GridLength(60D, com.zalvono.ui.GridLengthType.DependantPixel);
			GridView.ColDefinitions.Add(ColDefinition2);
			com.zalvono.ui.ColDefinition ColDefinition3 = new com.zalvono.ui.ColDefinition();
			ColDefinition3.Width  = new com.zalvono.ui.GridLength(1D,com.zalvono.ui.GridLengthType.Star);
			GridView.ColDefinitions.Add(ColDefinition3);
			GridView.ClipChildren  = true;
			GridView.IsLoading  = false;
			GridView.CloseKeyboardOnTap  = true;
			GridView.LoadingPerc  = 0D;
			com.zalvono.ui.Widgets.Panel Panel = new com.zalvono.ui.Widgets.Panel();
			Panel.SuspendLayout();
			Panel.ClipChildren  = true;
			Panel.IsLoading  = false;
			Panel.CloseKeyboardOnTap  = true;
			Panel.LoadingPerc  = 0D;
			Panel.Layout.Height  = 1;
			Panel.Style.ForeColor2  = null;
			Panel.Style.HintColor  = null;
			Panel.Style.BackColor  = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
			Panel.Style.Opacity  = 1D;
			Panel.ResumeLayout(true);
			GridView.Children.Add(Panel);

			com.zalvono.ui.Widgets.TextView TextView2 = new com.zalvono.ui.Widgets.TextView();
			TextView2.SuspendLayout();
			TextView2.Text  = "Or";
			TextView2.Layout.Col  = 1;
			TextView2.Style.ForeColor  = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
			TextView2.Style.ForeColor2  = null;
			TextView2.Style.HintColor  = null;
			// The label's background has alpha 0, so only the text appears between the two lines.
			TextView2.Style.BackColor  = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
			TextView2.Style.Opacity  = 1D;
			TextView2.Style.TextAlignment  = com.zalvono.ui.TextAlignment.Center;
			TextView2.Style.FontSize  = 7;
			TextView2.ResumeLayout(true);
			GridView.Children.Add(TextView2);

			com.zalvono.ui.Widgets.Panel Panel2 = new com.zalvono.ui.Widgets.Panel();
			Panel2.SuspendLayout();
			Panel2.ClipChildren  = true;
			Panel2.IsLoading  = false;
			Panel2.CloseKeyboardOnTap  = true;
			Panel2.LoadingPerc  = 0D;
			Panel2.Layout.Col  = 2;
			Panel2.Layout.Height  = 1;
			Panel2.Style.ForeColor2  = null;
			Panel2.Style.HintColor  = null;
			Panel2.Style.BackColor  = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
			Panel2.Style.Opacity  = 1D;
			Panel2.ResumeLayout(true);
			GridView.Children.Add(Panel2);
			GridView.ResumeLayout(true);
			LinearLayout.Children.Add(GridView);

			com.zalvono.ui.Widgets.TextView TextView3 = new com.zalvono.ui.Widgets.TextView();
			TextView3.SuspendLayout();
			TextView3.Text  = "Type in the QR Code";
			TextView3.Layout.Margin.Top  = 20D;
			TextView3.Style.ForeColor  = new com.zalvono.ui.ARGBColor(220, 57, 65, 55);
			TextView3.Style.ForeColor2  = null;
			TextView3.Style.HintColor  = null;
			TextView3.Style.Opacity  = 1D;
			TextView3.ResumeLayout(true);
			LinearLayout.Children.Add(TextView3);

			com.zalvono.ui.Widgets.Panel Panel4 = new com.zalvono.ui.Widgets.Panel();
			Panel4.SuspendLayout();
			Panel4.ClipChildren  = true;
			Panel4.IsLoading  = false;
			Panel4.CloseKeyboardOnTap  = true;
			Panel4.LoadingPerc  = 0D;
			// Thirteen columns that alternate a 30-wide fixed column with a star column, starting
			// and ending with fixed ones. The seven fixed columns, at indices 0, 2, 4, 6, 8, 10
			// and 12, hold the tiles, and the six star columns split the leftover width into equal
			// gaps.
			com.zalvono.ui.Widgets.GridView GridView2 = new com.zalvono.ui.Widgets.GridView();
			GridView2.SuspendLayout();
			GridView2.ShowCellGrid  = false;
			com.zalvono.ui.ColDefinition ColDefinition4 = new com.zalvono.ui.ColDefinition();
			ColDefinition4.Width  = new com.zalvono.ui.GridLength(30D, com.zalvono.ui.GridLengthType.DependantPixel);
			GridView2.ColDefinitions.Add(ColDefinition4);
			com.zalvono.ui.ColDefinition ColDefinition5 = new com.zalvono.ui.ColDefinition();
			ColDefinition5.Width  = new com.zalvono.ui.GridLength(1D,com.zalvono.ui.GridLengthType.Star);
			GridView2.ColDefinitions.Add(ColDefinition5);
			com.zalvono.ui.ColDefinition ColDefinition6 = new com.zalvono.ui.ColDefinition();
			ColDefinition6.Width  = new com.zalvono.ui.GridLength(30D, com.zalvono.ui.GridLengthType.DependantPixel);
			GridView2.ColDefinitions.Add(ColDefinition6);
			com.zalvono.ui.ColDefinition ColDefinition7 = new com.zalvono.ui.ColDefinition();
			ColDefinition7.Width  = new com.zalvono.ui.GridLength(1D,com.zalvono.ui.GridLengthType.Star);
			GridView2.ColDefinitions.Add(ColDefinition7);
			com.zalvono.ui.ColDefinition ColDefinition8 = new com.zalvono.ui.ColDefinition();
			ColDefinition8.Width  = new com.zalvono.ui.GridLength(30D, com.zalvono.ui.GridLengthType.DependantPixel);
			GridView2.ColDefinitions.Add(ColDefinition8);
			com.zalvono.ui.ColDefinition ColDefinition9 = new com.zalvono.ui.ColDefinition();
			ColDefinition9.Width  = new com.zalvono.ui.GridLength(1D,com.zalvono.ui.GridLengthType.Star);
			GridView2.ColDefinitions.Add(ColDefinition9);
			com.zalvono.ui.ColDefinition ColDefinition10 = new com.zalvono.ui.ColDefinition();
			ColDefinition10.Width  = new com.zalvono.ui.GridLength(30D, com.zalvono.ui.GridLengthType.DependantPixel);
			GridView2.ColDefinitions.Add(ColDefinition10);
			com.zalvono.ui.ColDefinition ColDefinition11 = new com.zalvono.ui.ColDefinition();
			ColDefinition11.Width  = new com.zalvono.ui.GridLength(1D,com.zalvono.ui.GridLengthType.Star);
			GridView2.ColDefinitions.Add(ColDefinition11);
			com.zalvono.ui.ColDefinition ColDefinition12 = new com.zalvono.ui.ColDefinition();
			ColDefinition12.Width  = new com.zalvono.ui.GridLength(30D, com.zalvono.ui.GridLengthType.DependantPixel);
			GridView2.ColDefinitions.Add(ColDefinition12);
			com.zalvono.ui.ColDefinition ColDefinition13 = new com.zalvono.ui.ColDefinition();
			ColDefinition13.Width  = new com.zalvono.ui.GridLength(1D,com.zalvono.ui.GridLengthType.Star);
			GridView2.ColDefinitions.Add(ColDefinition13);
			com.zalvono.ui.ColDefinition ColDefinition14 = new com.zalvono.ui.ColDefinition();
			ColDefinition14.Width  = new com.zalvono.ui.GridLength(30D, com.zalvono.ui.GridLengthType.DependantPixel);
			GridView2.ColDefinitions.Add(ColDefinition14);
			com.zalvono.ui.ColDefinition ColDefinition15 = new com.zalvono.ui.ColDefinition();
			ColDefinition15.Width  = new com.zalvono.ui.GridLength(1D,com.zalvono.ui.GridLengthType.Star);
			GridView2.ColDefinitions.Add(ColDefinition15);
			com.zalvono.ui.ColDefinition ColDefinition16 = new com.zalvono.ui.ColDefinition();
			ColDefinition16.Width  = new com.zalvono.ui.GridLength(30D, com.zalvono.ui.GridLengthType.DependantPixel);
			GridView2.ColDefinitions.Add(ColDefinition16);
			GridView2.ClipChildren  = true;
			GridView2.IsLoading  = false;
			GridView2.CloseKeyboardOnTap  = true;
			GridView2.LoadingPerc  = 0D;
			// First tile; no Col is set here, while the other six are placed at Col 2 through 12.
			// Its "-" text matches what the change handler shows for an empty position.
			com.zalvono.ui.Widgets.TextView TextView4 = new com.zalvono.ui.Widgets.TextView();
			TextView4.SuspendLayout();
			TextView4.Text  = "-";
			TextView4.AutoSize  = false;
			TextView4.InstanceName  = "tvSerial1";
			// Width 30 equals the fixed column width, so each tile fills its slot exactly.
			TextView4.Layout.Width  = 30;
			TextView4.Layout.Height  = 40;
			TextView4.Style.ForeColor2  = null;
			TextView4.Style.HintColor  = null;
			TextView4.Style.BackColor  = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
			TextView4.Style.Opacity  = 1D;
			TextView4.Style.TextAlignment  = com.zalvono.ui.TextAlignment.Center;
			TextView4.Style.FontSize  = 9;
			TextView4.Style.CornerRadius  = 4;
			TextView4.ResumeLayout(true);
			GridView2.Children.Add(TextView4);

			com.zalvono.ui.Widgets.TextView TextView5 = new com.zalvono.ui.Widgets.TextView();
			TextView5.SuspendLayout();
			TextView5.Text  = "-";
			TextView5.AutoSize  = false;
			TextView5.InstanceName  = "tvSerial2";
			// Even column indices are used because the odd ones are the star gap columns.
			TextView5.Layout.Col  = 2;
			TextView5.Layout.Width  = 30;
			TextView5.Layout.Height  = 40;
			TextView5.Style.ForeColor2  = null;
			TextView5.Style.HintColor  = null;
			TextView5.Style.BackColor  = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
			TextView5.Style.Opacity  = 1D;
			TextView5.Style.TextAlignment  = com.zalvono.ui.TextAlignment.Center;
			TextView5.Style.FontSize  = 9;
			TextView5.Style.CornerRadius  = 4;
			TextView5.ResumeLayout(true);
			GridView2.Children.Add(TextView5);

			com.zalvono.ui.Widgets.TextView TextView6 = new com.zalvono.ui.Widgets.TextView();
			TextView6.SuspendLayout();
			TextView6.Text  = "-";
			TextView6.AutoSize  = false;
			TextView6.InstanceName  = "tvSerial3";
			TextView6.Layout.Col  = 4;
			TextView6.Layout.Width  = 30;
			TextView6.Layout.Height  = 40;
			TextView6.Style.ForeColor2  = null;
			TextView6.Style.HintColor  = null;
			TextView6.Style.BackColor  = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
			TextView6.Style.Opacity  = 1D;
			TextView6.Style.TextAlignment  = com.zalvono.ui.TextAlignment.Center;
			TextView6.Style.FontSize  = 9;
			TextView6.Style.CornerRadius  = 4;
			TextView6.ResumeLayout(true);
			GridView2.Children.Add(TextView6);

			com.zalvono.ui.Widgets.TextView TextView7 = new com.zalvono.ui.Widgets.TextView();
			TextView7.SuspendLayout();
			TextView7.Text  = "-";
			TextView7.AutoSize  = false;
			TextView7.InstanceName  = "tvSerial4";
			TextView7.Layout.Col  = 6;
			TextView7.Layout.Width  = 30;
			TextView7.Layout.Height  = 40;
			TextView7.Style.ForeColor2  = null;
			TextView7.Style.HintColor  = null;
			TextView7.Style.BackColor  = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
			TextView7.Style.Opacity  = 1D;
			TextView7.Style.TextAlignment  = com.zalvono.ui.TextAlignment.Center;
			TextView7.Style.FontSize  = 9;
			TextView7.Style.CornerRadius  = 4;
			TextView7.ResumeLayout(true);
			GridView2.Children.Add(TextView7);

			com.zalvono.ui.Widgets.TextView TextView8 = new com.zalvono.ui.Widgets.TextView();
			TextView8.SuspendLayout();
			TextView8.Text  = "-";
			TextView8.AutoSize  = false;
			TextView8.InstanceName  = "tvSerial5";
			TextView8.Layout.Col  = 8;
			TextView8.Layout.Width  = 30;
			TextView8.Layout.Height  = 40;
			TextView8.Style.ForeColor2  = null;
			TextView8.Style.HintColor  = null;
			TextView8.Style.BackColor  = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
			TextView8.Style.Opacity  = 1D;
			TextView8.Style.TextAlignment  = com.zalvono.ui.TextAlignment.Center;
			TextView8.Style.FontSize  = 9;
			TextView8.Style.CornerRadius  = 4;
			TextView8.ResumeLayout(true);
			GridView2.Children.Add(TextView8);

			com.zalvono.ui.Widgets.TextView TextView9 = new com.zalvono.ui.Widgets.TextView();
			TextView9.SuspendLayout();
			TextView9.Text  = "-";
			TextView9.AutoSize  = false;
			TextView9.InstanceName  = "tvSerial6";
			TextView9.Layout.Col  = 10;
			TextView9.Layout.Width  = 30;
			TextView9.Layout.Height  = 40;
			TextView9.Style.ForeColor2  = null;
			TextView9.Style.HintColor  = null;
			TextView9.Style.BackColor  = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
			TextView9.Style.Opacity  = 1D;
			TextView9.Style.TextAlignment  = com.zalvono.ui.TextAlignment.Center;
			TextView9.Style.FontSize  = 9;
			TextView9.Style.CornerRadius  = 4;
			TextView9.ResumeLayout(true);
			GridView2.Children.Add(TextView9);

			com.zalvono.ui.Widgets.TextView TextView10 = new com.zalvono.ui.Widgets.TextView();
			TextView10.SuspendLayout();
			TextView10.Text  = "-";
			TextView10.AutoSize  = false;
			TextView10.InstanceName  = "tvSerial7";
			TextView10.Layout.Col  = 12;
			TextView10.Layout.Width  = 30;
			TextView10.Layout.Height  = 40;
			TextView10.Style.ForeColor2  = null;
			TextView10.Style.HintColor  = null;
			TextView10.Style.BackColor  = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
			TextView10.Style.Opacity  = 1D;
			TextView10.Style.TextAlignment  = com.zalvono.ui.TextAlignment.Center;
			TextView10.Style.FontSize  = 9;
			TextView10.Style.CornerRadius  = 4;
			TextView10.ResumeLayout(true);
			GridView2.Children.Add(TextView10);
			// Height 40 matches the tile height.
			GridView2.Layout.Height  = 40;
			GridView2.ResumeLayout(true);
			Panel4.Children.Add(GridView2);

			// Border, text, secondary and background colors all have alpha 0 and the font size is
			// 0, so the box shows nothing and the tiles are the only visible form of what is
			// typed. It is added to Panel4 after GridView2, in the same panel as the tiles.
			com.zalvono.ui.Widgets.TextBox TextBox = new com.zalvono.ui.Widgets.TextBox();
			TextBox.SuspendLayout();
			TextBox.Text  = "";
			TextBox.IconVisible  = false;
			TextBox.IconSource  = null;
			TextBox.NoWrap  = false;
			TextBox.IsPassword  = false;
			TextBox.HideKeyboard  = false;
			TextBox.MultiLine  = false;
			TextBox.HintMultilanguage  = false;
			// Input type without suggestions, so keyboard suggestions are not offered while typing
			// the code.
			TextBox.InputType  = com.zalvono.ui.Widgets.enumInputType.itTextNoSuggestions;
			// Must match the name looked up in the constructor; AttachEvents configures this box.
			TextBox.InstanceName  = "tbSerial";
			TextBox.Style.BorderColor  = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
			TextBox.Style.ForeColor  = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
			TextBox.Style.ForeColor2  = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
			TextBox.Style.HintColor  = null;
			TextBox.Style.BackColor  = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
			TextBox.Style.BackColor2  = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
			TextBox.Style.Opacity  = 1D;
			TextBox.Style.FontSize  = 0;
			TextBox.ResumeLayout(true);
			Panel4.Children.Add(TextBox);
			Panel4.Layout.Margin.Top  = 10D;
			Panel4.Layout.Margin.Bottom  = 10D;
			Panel4.ResumeLayout(true);
			LinearLayout.Children.Add(Panel4);
			LinearLayout.Layout.Margin.Top  = 20D;
			LinearLayout.Layout.Margin.Right  = 20D;
			LinearLayout.Layout.Margin.Bottom  = 20D;
			LinearLayout.Layout.Margin.Left  = 20D;
			LinearLayout.ResumeLayout(true);
			ScrollView.Children.Add(LinearLayout);
			ScrollView.ResumeLayout(true);
			// The scroll view is attached to the root only after everything inside it is complete;
			// the root's layout resumes at the end of this method.
			this.RootView.Children.Add(ScrollView);
			this.CloseKeyboardOnTap  = true;
			this.IsLoading  = false;
			this.LoadingPerc  = 0D;
			this.RootView.ResumeLayout(true);
		}
        #endregion
	}
}
