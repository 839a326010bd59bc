/*
 * Draws one row for a weekly goal post. CreateViewComponents builds a panel that holds a grid: a
 * badge image sits in a fixed-width first column, and the second column holds a vertical stack of
 * title, message and week range, plus a right-aligned elapsed-time label. The constructor builds
 * that tree and then looks up the named widgets into fields. Assigning DataContext stores the
 * VitaPostItem and calls UpdateUI. UpdateUI, inside RunOnUIThread, formats the week span in the
 * dictionary culture and picks the panel color and badge image from the item's ViewLayout.
 */
using System;
using System.Globalization;

namespace com.torverio.mobile
{
    public class rowVitaPostGoal : com.zalvono.ui.Widgets.CustomWidget
    {
        /// <summary>
        /// This is the item last bound through DataContext. UpdateUI reads it inside its UI-thread
        /// lambda, so the values shown come from whatever item is held when the lambda runs.
        /// </summary>
        private VitaPostItem pItem;
        #region Variables Controles
        #region ZalvonoDesigner
		
        /// <summary>
        /// These fields stay null until the constructor looks them up by InstanceName. The
        /// same-named locals in CreateViewComponents hide them and never assign them.
        /// </summary>
        protected com.zalvono.ui.Widgets.Panel panelMain;
        protected com.zalvono.ui.Widgets.ImageView ivBadge;
        protected com.zalvono.ui.Widgets.TextView tvTitle;
        protected com.zalvono.ui.Widgets.TextView tvText;
        protected com.zalvono.ui.Widgets.TextView tvDate;
        protected com.zalvono.ui.Widgets.TextView tvDateAgo;
        #endregion
        #endregion
        
        public override void OnCreate()
        {
            AttachEvents();
        }
        
        private void AttachEvents()
        {
        }
        
        public override object DataContext
        {
            get
            {
                return pItem;
            }
            set
            {
                // Comparing as object is a reference check. Rebinding the same item skips the
                // redraw, while a different instance with equal content still redraws.
                if(pItem == value)
                   return ;
                // A non-null value that is not a VitaPostItem makes this cast throw. Setting null
                // clears the item but leaves the widgets showing the previous item's content.
                pItem = (VitaPostItem)value;
                if (pItem != null)
                {
                    UpdateUI();
                }
            }
        }
        
        private void UpdateUI()
        {
                // The culture is fetched on the calling thread and captured by the lambda. It
                // drives both the day number and the month-day pattern below.
                CultureInfo culture = ViewHelper.GetCultureInfoAccordingToDictionary();
                RunOnUIThread(() =>
                {
                    // ToUpper with no argument uses the current culture, not the dictionary
                    // culture fetched above.
                    tvTitle.Text = pItem.Title.ToUpper();
                    tvText.Text = pItem.Comment;
                    
                    // The format "%d" prints the day number alone, without a leading zero; the %
                    // prefix makes .NET read d as a custom specifier rather than the short-date
                    // standard format. Replacing MMMM with MMM shortens the month name in the
                    // culture's MonthDayPattern, and a pattern without MMMM is used unchanged.
                    string textDate = "";
                    // The span is seven days: the value from GetMondayFromDateTime plus six gives
                    // the last day, so the whole week is shown whichever day of it the post falls
                    // on.
                    DateTime iniWeek = ViewHelper.GetMondayFromDateTime(pItem.Date);
                    DateTime finishWeek = iniWeek.AddDays(6);
                    // Example: a week starting on the 5th ends on the 11th of the same month, so
                    // only the end carries a month and the text reads 5, a dash, then the 11th in
                    // short month-day form. A week starting on the 29th ends in the next month, so
                    // the else branch gives both ends a month.
                    if (iniWeek.Month == finishWeek.Month) //Same Month
                    {
                        //semana del d to d M
                        textDate = iniWeek.ToString("%d", culture) + " - " + finishWeek.ToString(culture.DateTimeFormat.MonthDayPattern.Replace("MMMM", "MMM"), culture);
                    }
                    else
                    {
                        //semana de d M to d M
                        textDate = iniWeek.ToString(culture.DateTimeFormat.MonthDayPattern.Replace("MMMM", "MMM"), culture) + " - " + finishWeek.ToString(culture.DateTimeFormat.MonthDayPattern.Replace("MMMM", "MMM"), culture);

                    }
                    tvDate.Text = textDate;
                    // The relative label is computed from the raw post date, not from the week
                    // bounds.
                    tvDateAgo.Text = ViewHelper.ElapsedTimeString(this, pItem.Date);
                    
                    // Only these four layout values change the look. Any other value leaves the
                    // panel color and badge as they were: the designer's panel color and reached
                    // badge, or whatever an earlier item set.
                    switch (pItem.ViewLayout)
                    {
                        case VitaPostViewLayout.WEEKLY_GOAL_0:

                            panelMain.Style.BackColor = ColorsUtils.Badge_Reached;
                            ivBadge.Source.Path = "Resources\\Icons\\Vita\\badge_reached.png";
                            break;
                        case VitaPostViewLayout.WEEKLY_GOAL_1:

                            panelMain.Style.BackColor = ColorsUtils.Badge_Almost_Reached;
                            ivBadge.Source.Path = "Resources\\Icons\\Vita\\badge_almost_reached.png";
                            break;
                        case VitaPostViewLayout.WEEKLY_GOAL_2:

                            panelMain.Style.BackColor = ColorsUtils.Badge_Motivational;
                            ivBadge.Source.Path = "Resources\\Icons\\Vita\\badge_motivational.png";
                            break;
                        case VitaPostViewLayout.WEEKLY_GOAL_3:
                            panelMain.Style.BackColor = ColorsUtils.Badge_Not_Reached;
                            ivBadge.Source.Path = "Resources\\Icons\\Vita\\badge_not_reached.png";
                            break;
                    }
              
                });
        }
        #region Constructor

        /// <summary>
        /// CreateViewComponents must run first, because the lookups below find widgets by the
        /// InstanceName strings it assigns. Renaming an InstanceName there leaves the matching
        /// field null.
        /// </summary>
        public rowVitaPostGoal()
        {

            CreateViewComponents();
            this.panelMain = FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("panelMain");
            this.ivBadge = FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivBadge");
            this.tvTitle = FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvTitle");
            this.tvText = FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvText");
            this.tvDate = FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvDate");
            this.tvDateAgo = FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvDateAgo");

        }
        #endregion
        #region ZalvonoDesigner
        
        private void CreateViewComponents()
        {
            // RootView and each child widget are suspended while their properties are set and
            // resumed afterwards. RootView is resumed last, once the whole tree is attached.
            RootView.SuspendLayout();
            //
            // RootView
            //
            this.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
            this.DesignOptions.LayoutName = "<Row>";
            this.DesignOptions.DesignWidth = 350;
            this.DesignOptions.DesignHeight = 0;
            this.DesignOptions.DesignOrientation = "Portrait";
            this.IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            // RowDynamicHeight is set here on the widget and again on RootView at the end, while
            // DesignHeight stays 0.
            RowDynamicHeight = true;
            Style.ForeColor2 = null;
            Style.HintColor = null;
            Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
            Style.Opacity = 1D;
            com.zalvono.ui.Widgets.Panel panelMain;
            panelMain = new com.zalvono.ui.Widgets.Panel();
            panelMain.SuspendLayout();
            com.zalvono.ui.Widgets.GridView gridView1;
            gridView1 = new com.zalvono.ui.Widgets.GridView();
            gridView1.SuspendLayout();
            
            //
            // gridView1
            //
            gridView1.ShowCellGrid = false;
            com.zalvono.ui.ColDefinition GridList_0_Column_0;
            GridList_0_Column_0 = new com.zalvono.ui.ColDefinition();
            // Column 0 is a fixed 70 DependantPixel wide, which fits the 60-unit badge plus its
            // 5-unit left and right margins. Column 1 is one Star and takes the remaining width.
            GridList_0_Column_0.Width = new com.zalvono.ui.GridLength(70.0F, com.zalvono.ui.GridLengthType.DependantPixel);
            gridView1.ColDefinitions.Add(GridList_0_Column_0);
            com.zalvono.ui.ColDefinition GridList_0_Column_1;
            GridList_0_Column_1 = new com.zalvono.ui.ColDefinition();
            GridList_0_Column_1.Width = new com.zalvono.ui.GridLength(1.0F, com.zalvono.ui.GridLengthType.Star);
            gridView1.ColDefinitions.Add(GridList_0_Column_1);
            com.zalvono.ui.Widgets.ImageView ivBadge;
            ivBadge = new com.zalvono.ui.Widgets.ImageView();
            ivBadge.SuspendLayout();
            ivBadge.Source = new com.zalvono.ui.FileReference();
            ivBadge.Source.Path = "Resources\\Icons\\Vita\\badge_reached.png";
            ivBadge.RenderBackColor = null;
            ivBadge.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            ivBadge.InstanceName = "ivBadge";
            ivBadge.Layout.Width = 60F;
            ivBadge.Layout.Height = 60F;
            ivBadge.Layout.Margin.Top = 5F;
            ivBadge.Layout.Margin.Right = 5F;
            ivBadge.Layout.Margin.Bottom = 5F;
            ivBadge.Layout.Margin.Left = 5F;
            ivBadge.ResumeLayout();
            gridView1.Children.Add(ivBadge);
            com.zalvono.ui.Widgets.LinearLayout linearLayout3;
            linearLayout3 = new com.zalvono.ui.Widgets.LinearLayout();
            linearLayout3.SuspendLayout();
            linearLayout3.Orientation = com.zalvono.ui.Orientation.Vertical;
            com.zalvono.ui.Widgets.TextView tvTitle;
            tvTitle = new com.zalvono.ui.Widgets.TextView();
            tvTitle.SuspendLayout();
            // These texts are designer placeholders. UpdateUI replaces the title, message and both
            // date labels once an item is bound.
            tvTitle.Text = "GOAL REACHED!";
            tvTitle.AutoSize = false;
            tvTitle.InstanceName = "tvTitle";
            tvTitle.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
            tvTitle.Style.ForeColor2 = null;
            tvTitle.Style.HintColor = null;
            tvTitle.Style.Opacity = 1D;
            tvTitle.Style.FontSize = new System.Nullable<int>(12);
            tvTitle.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            tvTitle.ResumeLayout();
            linearLayout3.Children.Add(tvTitle);
            com.zalvono.ui.Widgets.TextView tvText;
            tvText = new com.zalvono.ui.Widgets.TextView();
            tvText.SuspendLayout();
            tvText.Text = "Message";
            tvText.NoWrap = false;
            tvText.InstanceName = "tvText";
            tvText.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
            tvText.Style.ForeColor2 = null;
            tvText.Style.HintColor = null;
            tvText.Style.Opacity = 1D;
            tvText.Style.FontSize = new System.Nullable<int>(7);
            tvText.ResumeLayout();
            linearLayout3.Children.Add(tvText);
            com.zalvono.ui.Widgets.TextView tvDate;
            tvDate = new com.zalvono.ui.Widgets.TextView();
            tvDate.SuspendLayout();
            tvDate.Text = "week";
            tvDate.InstanceName = "tvDate";
            tvDate.Layout.Margin.Top = 2F;
            tvDate.Layout.Margin.Bottom = 2F;
            tvDate.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
            tvDate.Style.ForeColor2 = null;
            tvDate.Style.HintColor = null;
            tvDate.Style.Opacity = 1D;
            tvDate.Style.TextAlignment = com.zalvono.ui.TextAlignment.Right;
            tvDate.Style.FontSize = new System.Nullable<int>(6);
            tvDate.ResumeLayout();
            linearLayout3.Children.Add(tvDate);
            // Both the text stack and tvDateAgo are placed in column 1. The stack is centered
            // vertically, while tvDateAgo is top-aligned with right-aligned text.
            linearLayout3.Layout.Col = 0x1;
            linearLayout3.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            linearLayout3.ResumeLayout();
            gridView1.Children.Add(linearLayout3);
            com.zalvono.ui.Widgets.TextView tvDateAgo;
            tvDateAgo = new com.zalvono.ui.Widgets.TextView();
            tvDateAgo.SuspendLayout();
            tvDateAgo.Text = "1 week ago";
            tvDateAgo.AutoSize = false;
            tvDateAgo.InstanceName = "tvDateAgo";
            tvDateAgo.Layout.Col = 0x1;
            tvDateAgo.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
            tvDateAgo.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
            tvDateAgo.Style.ForeColor2 = null;
            tvDateAgo.Style.HintColor = null;
            tvDateAgo.Style.Opacity = 1D;
            tvDateAgo.Style.TextAlignment = com.zalvono.ui.TextAlignment.Right;
            tvDateAgo.Style.FontSize = new System.Nullable<int>(6);
            tvDateAgo.ResumeLayout();
            gridView1.Children.Add(tvDateAgo);
            gridView1.Layout.Margin.Top = 10F;
            gridView1.Layout.Margin.Right = 20F;
            gridView1.Layout.Margin.Bottom = 10F;
            gridView1.Layout.Margin.Left = 20F;
            gridView1.Style.ForeColor2 = null;
            gridView1.Style.HintColor = null;
            gridView1.Style.BackColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            gridView1.Style.Opacity = 1D;
            gridView1.ResumeLayout();
            panelMain.Children.Add(gridView1);
            panelMain.InstanceName = "panelMain";
            panelMain.Layout.Margin.Bottom = 2F;
            panelMain.Style.ForeColor2 = null;
            panelMain.Style.HintColor = null;
            // This panel color is only the initial value. UpdateUI replaces it for the four
            // weekly-goal layouts.
            panelMain.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 221, 112, 50);
            panelMain.Style.Opacity = 1D;
            panelMain.ResumeLayout();
            RootView.Children.Add(panelMain);
            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
            RootView.Style.Opacity = 1D;
            RootView.RowDynamicHeight = true;
            RootView.ResumeLayout();
        }
        #endregion
    }
}
