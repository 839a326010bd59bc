/*
 * Runs the map settings screen, where three toggle buttons switch the live track, live speed and
 * live distance flags held in the session's AppSettings. The constructor builds the widget tree in
 * CreateViewComponents and then finds the title, the back button and the three toggles by instance
 * name, so those names must match the ones assigned in the layout code. OnCreate fetches the
 * client and wires the click handlers, and OnStart then calls UpdateUI(false) so each toggle shows
 * the stored flag. Every toggle tap flips one flag, saves the settings and redraws all three
 * toggles through UpdateUI(true), while the back button leaves through GoBack.
 */
using System;
using com.zalvono.ui.Widgets;
using com.zalvono.ui;

namespace com.torverio.mobile {
    /// <summary>
    /// The toggles keep no on/off state of their own here. Apart from the lsOff given while
    /// building the layout, their LiveState is written only in UpdateUI, which derives it from
    /// AppSettings.
    /// </summary>
    public class vcSettingsMap: BaseView {

        /// <summary>
        /// Set in OnCreate and read by every handler and by UpdateUI. It stays null until OnCreate
        /// runs, so OnCreate must come before OnStart or any tap.
        /// </summary>
        private KMClient pKMClient;

        protected TextView tvTitle;
        /// <summary>
        /// Matched to the image button whose InstanceName is "btnBack". Its click only calls
        /// GoBack.
        /// </summary>
        protected Button btnBack;

        /// <summary>
        /// Each toggle maps to one flag: obLiveTrack to MapShowLiveTrack, obLiveSpeed to
        /// MapShowLiveSpeed and obLiveDistance to MapShowLiveDistance. Each sits in column 1 of its
        /// own setting row.
        /// </summary>
        protected operationButton obLiveTrack;
        protected operationButton obLiveSpeed;
        protected operationButton obLiveDistance;


        /// <summary>
        /// The constructor has already filled the widget fields when this runs, as the language
        /// guarantees. The client is fetched before the handlers are attached because every handler
        /// dereferences pKMClient.
        /// </summary>
        public override void OnCreate() {

            pKMClient = KMCore.GetClient();

            AttachEvents();
        }


        /// <summary>
        /// Relies on the constructor lookups. If a widget was not found, its field is null and the
        /// += on it throws before the remaining handlers are attached.
        /// </summary>
        private void AttachEvents() {

            obLiveTrack.Click += new EventHandler(ObLiveTrack_Click);
            obLiveSpeed.Click += new EventHandler(ObLiveSpeed_Click);
            obLiveDistance.Click += new EventHandler(ObLiveDistance_Click);

            btnBack.Click += new EventHandler(BtnBack_Click);
            
        }

        /// <summary>
        /// Nothing needs saving on the way out, because each toggle tap has already saved through
        /// UpdateUI(true).
        /// </summary>
        private void BtnBack_Click(object sender, EventArgs e) {
            
            GoBack();
        }

        /// <summary>
        /// The three click handlers share one pattern: invert the flag in place, then call
        /// UpdateUI(true) so the new value is saved before the buttons are redrawn. For example, if
        /// MapShowLiveDistance is false, a tap sets it to true, SaveChanges runs and obLiveDistance
        /// switches to lsOn. A second tap reverses both.
        /// </summary>
        private void ObLiveDistance_Click(object sender, EventArgs e) {

            pKMClient.KMSession.AppSettings.MapShowLiveDistance = !pKMClient.KMSession.AppSettings.MapShowLiveDistance;
            UpdateUI(true);        
        }

        private void ObLiveSpeed_Click(object sender, EventArgs e) {

            pKMClient.KMSession.AppSettings.MapShowLiveSpeed = !pKMClient.KMSession.AppSettings.MapShowLiveSpeed;
            UpdateUI(true);
        }

        private void ObLiveTrack_Click(object sender, EventArgs e) {

            pKMClient.KMSession.AppSettings.MapShowLiveTrack = !pKMClient.KMSession.AppSettings.MapShowLiveTrack;
            UpdateUI(true);
        }

        /// <summary>
        /// Shows the stored values without saving, since nothing has changed yet. This replaces the
        /// lsOff that every toggle was given while the layout was built.
        /// </summary>
        public override void OnStart() {

            UpdateUI(false);
        }

        /// <summary>
        /// Left empty, as are OnPause and OnDestroy. There is no pending change to flush, because
        /// each tap saves at once.
        /// </summary>
        public override void OnResume() {

        }


        public override void OnPause() {

        }


        public override void OnDestroy() {
        
        }

        /// <summary>
        /// Saves first when asked, then rewrites all three toggles from AppSettings, not just the
        /// one that was tapped, so the screen matches what was stored. Passing false skips the
        /// save, and OnStart uses that for the first display.
        /// </summary>
        private void UpdateUI(bool SaveSettings) {

            // True only from the click handlers, right after a flag has been inverted.
            if (SaveSettings) {
                pKMClient.KMSession.AppSettings.SaveChanges();
            
            }

            // Every flag maps to a state by the same rule: true gives lsOn and false gives lsOff.
            // No other LiveState is set here.
            if (pKMClient.KMSession.AppSettings.MapShowLiveTrack)
                obLiveTrack.LiveState = enumLiveState.lsOn;
            else
                obLiveTrack.LiveState = enumLiveState.lsOff;

            if (pKMClient.KMSession.AppSettings.MapShowLiveSpeed)
                obLiveSpeed.LiveState = enumLiveState.lsOn;
            else
                obLiveSpeed.LiveState = enumLiveState.lsOff;

            if (pKMClient.KMSession.AppSettings.MapShowLiveDistance)
                obLiveDistance.LiveState = enumLiveState.lsOn;
            else
                obLiveDistance.LiveState = enumLiveState.lsOff;

        }



        #region Component Designer generated code
        
        
        
        
        
        
        /// <summary>
        /// CreateViewComponents must run first, because the lookups below search for widgets by the
        /// InstanceName values that method assigns. Each string here must equal one of those
        /// values, for example "obLiveTrack".
        /// </summary>
        public vcSettingsMap()  {
            CreateViewComponents();
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            btnBack = this.FindViewByInstanceName<Button>("btnBack");
  
            obLiveTrack = this.FindViewByInstanceName<operationButton>("obLiveTrack");
            obLiveSpeed = this.FindViewByInstanceName<operationButton>("obLiveSpeed");
            obLiveDistance = this.FindViewByInstanceName<operationButton>("obLiveDistance");
        }
        
        /// <summary>
        /// Builds the widget tree by hand. Each widget is created, has its layout suspended, gets
        /// its properties, is resumed with ResumeLayout(true) and only then is added to its parent.
        /// The root is resumed last, after the whole tree exists. The top level is a two-row grid:
        /// the first row holds the title and the back button, and the second holds a background
        /// panel and a scroll view of three setting blocks.
        /// </summary>
        private void CreateViewComponents() {
            RootView.SuspendLayout();
            this.GlobalStopResetLayout = false;
            this.DesignOptions = new iViewDesignOptions();
            // The design reference is a portrait layout 320 wide and 568 high. The measured sizes
            // below start at zero.
            this.DesignOptions.LayoutName = "iPhone5S";
            this.DesignOptions.DesignWidth = 320;
            this.DesignOptions.DesignHeight = 568;
            this.DesignOptions.DesignOrientation = "Portrait";
            this.LastMeasuredWidth = 0;
            this.LastMeasuredHeight = 0;
            this.IsOnMeasureRunning = false;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0;
            com.zalvono.ui.Widgets.GridView gridView1 = new com.zalvono.ui.Widgets.GridView();
            gridView1.SuspendLayout();
            RowDefinition row1 = new RowDefinition();
            // The header row is a fixed 50 DependantPixel high, and row2 takes one star share. If
            // the star row takes all remaining height, the content row gets 568 − 50 = 518 at the
            // design size.
            row1.Height = new GridLength(50, GridLengthType.DependantPixel);
            gridView1.RowDefinitions.Add(row1);
            RowDefinition row2 = new RowDefinition();
            row2.Height = new GridLength(1, GridLengthType.Star);
            gridView1.RowDefinitions.Add(row2);
            gridView1.ShowCellGrid = false;
            gridView1.ClipChildren = true;
            gridView1.IsLoading = false;
            gridView1.CloseKeyboardOnTap = true;
            gridView1.LoadingPerc = 0;
            com.zalvono.ui.Widgets.TextView textView1 = new com.zalvono.ui.Widgets.TextView();
            textView1.SuspendLayout();
            textView1.Text = "settings_map";
            textView1.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            textView1.AutoSize = false;
            textView1.MultiLanguage = true;
            // The constructor searches for this name. Neither the title nor the back button sets
            // Layout.Row, unlike the panel and the scroll view, which set Row = 1.
            textView1.InstanceName = "tvTitle";
            textView1.Style.ForeColor2 = null;
            textView1.Style.HintColor = null;
            textView1.Style.Opacity = 1F;
            textView1.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            textView1.Style.ClassName = "page_title_text";
            textView1.ResumeLayout(true);
            gridView1.Children.Add(textView1);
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
            button1.NormalState.Icon = new FileReference();
            // With bsImage the button draws only this icon, at ImageSize 20 with an icon margin of
            // 4 on each side. It is aligned left in the same header cell as the centered title.
            button1.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
            button1.NormalState.Style.ForeColor2 = null;
            button1.NormalState.Style.HintColor = null;
            button1.NormalState.Style.Opacity = 1F;
            button1.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            button1.DisabledState.Icon = null;
            button1.DisabledState.Style.ForeColor2 = null;
            button1.DisabledState.Style.HintColor = null;
            button1.DisabledState.Style.Opacity = 1F;
            button1.HighlightedState.Icon = null;
            button1.HighlightedState.Style.ForeColor2 = null;
            button1.HighlightedState.Style.HintColor = null;
            button1.HighlightedState.Style.Opacity = 1F;
            button1.SelectedState.Icon = null;
            button1.SelectedState.Style.ForeColor2 = null;
            button1.SelectedState.Style.HintColor = null;
            button1.SelectedState.Style.Opacity = 1F;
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
            gridView1.Children.Add(button1);
            com.zalvono.ui.Widgets.Panel panel1 = new com.zalvono.ui.Widgets.Panel();
            panel1.SuspendLayout();
            panel1.ClipChildren = true;
            panel1.IsLoading = false;
            panel1.CloseKeyboardOnTap = true;
            panel1.LoadingPerc = 0;
            // The panel and the scroll view both set Row = 1, so they fill the same content cell.
            // The panel supplies the background color behind the setting blocks.
            panel1.Layout.Row = 1;
            panel1.Style.ForeColor2 = null;
            panel1.Style.HintColor = null;
            panel1.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            panel1.Style.Opacity = 1F;
            panel1.ResumeLayout(true);
            gridView1.Children.Add(panel1);
            com.zalvono.ui.Widgets.ScrollView scrollView1 = new com.zalvono.ui.Widgets.ScrollView();
            scrollView1.SuspendLayout();
            scrollView1.ClipChildren = true;
            scrollView1.ContentOffsetX = 0;
            scrollView1.ContentOffsetY = 0;
            scrollView1.IsLoading = false;
            scrollView1.CloseKeyboardOnTap = true;
            scrollView1.LoadingPerc = 0;
            // linearLayout1 stacks the three setting blocks vertically inside the scroll view.
            // Each block (linearLayout2, 3 and 4) follows the same recipe and differs only in its
            // text values and in its toggle's InstanceName.
            com.zalvono.ui.Widgets.LinearLayout linearLayout1 = new com.zalvono.ui.Widgets.LinearLayout();
            linearLayout1.SuspendLayout();
            linearLayout1.ClipChildren = true;
            linearLayout1.Orientation = com.zalvono.ui.Orientation.Vertical;
            linearLayout1.IsLoading = false;
            linearLayout1.CloseKeyboardOnTap = true;
            linearLayout1.LoadingPerc = 0;
            com.zalvono.ui.Widgets.LinearLayout linearLayout2 = new com.zalvono.ui.Widgets.LinearLayout();
            linearLayout2.SuspendLayout();
            linearLayout2.ClipChildren = true;
            linearLayout2.Orientation = com.zalvono.ui.Orientation.Vertical;
            linearLayout2.IsLoading = false;
            linearLayout2.CloseKeyboardOnTap = true;
            linearLayout2.LoadingPerc = 0;
            com.zalvono.ui.Widgets.GridView gridView2 = new com.zalvono.ui.Widgets.GridView();
            gridView2.SuspendLayout();
            gridView2.ShowCellGrid = false;
            ColDefinition col1 = new ColDefinition();
            col1.Width = new GridLength(1, GridLengthType.Star);
            gridView2.ColDefinitions.Add(col1);
            ColDefinition col2 = new ColDefinition();
            // The toggle column is fixed at 44 and the label column takes the rest. With the
            // grid's 20 left and right margins, a row spanning the full 320 design width gives the
            // label 320 − 40 − 44 = 236.
            col2.Width = new GridLength(44, GridLengthType.DependantPixel);
            gridView2.ColDefinitions.Add(col2);
            gridView2.ClipChildren = true;
            gridView2.IsLoading = false;
            gridView2.CloseKeyboardOnTap = true;
            gridView2.LoadingPerc = 0;
            com.zalvono.ui.Widgets.TextView textView2 = new com.zalvono.ui.Widgets.TextView();
            textView2.SuspendLayout();
            textView2.Text = "settings_map_live_track";
            textView2.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            textView2.NoWrap = false;
            textView2.AutoSize = false;
            textView2.MultiLanguage = true;
            // Labels and notes get an empty InstanceName because nothing looks them up.
            textView2.InstanceName = "";
            textView2.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            textView2.Style.ForeColor2 = null;
            textView2.Style.HintColor = null;
            textView2.Style.Opacity = 1F;
            textView2.Style.FontSize = 9;
            textView2.ResumeLayout(true);
            gridView2.Children.Add(textView2);
            operationButton operationButton1 = new operationButton();
            operationButton1.SuspendLayout();
            // InitializeComponents is called on each operationButton right after SuspendLayout and
            // before its other properties are set. The lsOff set here is only the initial look
            // until OnStart runs UpdateUI(false).
            operationButton1.InitializeComponents();
            operationButton1.LiveState = enumLiveState.lsOff;
            operationButton1.DesignOptions = new iViewDesignOptions();
            operationButton1.DesignOptions.LayoutName = "<Auto>";
            operationButton1.DesignOptions.DesignWidth = 0;
            operationButton1.DesignOptions.DesignHeight = 0;
            operationButton1.DesignOptions.DesignOrientation = "Portrait";
            operationButton1.IsOnMeasureRunning = false;
            operationButton1.LastMeasuredWidth = 0;
            operationButton1.LastMeasuredHeight = 0;
            // Col = 1 puts the toggle in the 44-wide column beside its label, which sets no Col
            // and so stays in the first column.
            operationButton1.Layout.Col = 1;
            operationButton1.CloseKeyboardOnTap = true;
            operationButton1.IsLoading = false;
            operationButton1.LoadingPerc = 0;
            // Must stay equal to the name in the constructor lookup, or obLiveTrack is not found
            // and AttachEvents cannot subscribe to it.
            operationButton1.InstanceName = "obLiveTrack";
            operationButton1.ResumeLayout(true);
            gridView2.Children.Add(operationButton1);
            gridView2.InstanceName = "";
            // The row grid is inset 20 on both sides, with 12 above and 6 below to leave room for
            // the note that follows it in the same block.
            gridView2.Layout.Margin.Top = 12;
            gridView2.Layout.Margin.Right = 20;
            gridView2.Layout.Margin.Bottom = 6;
            gridView2.Layout.Margin.Left = 20;
            gridView2.ResumeLayout(true);
            linearLayout2.Children.Add(gridView2);
            com.zalvono.ui.Widgets.TextView textView3 = new com.zalvono.ui.Widgets.TextView();
            textView3.SuspendLayout();
            // The note sits under the row grid in the same block. It uses font size 7 against the
            // label's 9, has 160 as the first ARGB component against the label's 255, is not
            // upper-cased and is left aligned.
            textView3.Text = "settings_map_live_track_note";
            textView3.NoWrap = false;
            textView3.AutoSize = false;
            textView3.MultiLanguage = true;
            textView3.InstanceName = "";
            textView3.Layout.Margin.Right = 20;
            textView3.Layout.Margin.Bottom = 12;
            textView3.Layout.Margin.Left = 20;
            textView3.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            textView3.Style.ForeColor2 = null;
            textView3.Style.HintColor = null;
            textView3.Style.Opacity = 1F;
            textView3.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
            textView3.Style.FontSize = 7;
            textView3.ResumeLayout(true);
            linearLayout2.Children.Add(textView3);
            // Each block is offset 10 from the one above and has BackColor (255, 255, 255, 255),
            // so it stands apart from the panel color behind it.
            linearLayout2.Layout.Margin.Top = 10;
            linearLayout2.Style.ForeColor2 = null;
            linearLayout2.Style.HintColor = null;
            linearLayout2.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            linearLayout2.Style.Opacity = 1F;
            linearLayout2.ResumeLayout(true);
            linearLayout1.Children.Add(linearLayout2);
            com.zalvono.ui.Widgets.LinearLayout linearLayout3 = new com.zalvono.ui.Widgets.LinearLayout();
            linearLayout3.SuspendLayout();
            linearLayout3.ClipChildren = true;
            linearLayout3.Orientation = com.zalvono.ui.Orientation.Vertical;
            linearLayout3.IsLoading = false;
            linearLayout3.CloseKeyboardOnTap = true;
            linearLayout3.LoadingPerc = 0;
            com.zalvono.ui.Widgets.GridView gridView3 = new com.zalvono.ui.Widgets.GridView();
            gridView3.SuspendLayout();
            gridView3.ShowCellGrid = false;
            ColDefinition col3 = new ColDefinition();
            col3.Width = new GridLength(1, GridLengthType.Star);
            gridView3.ColDefinitions.Add(col3);
            ColDefinition col4 = new ColDefinition();
            col4.Width = new GridLength(44, GridLengthType.DependantPixel);
            gridView3.ColDefinitions.Add(col4);
            gridView3.ClipChildren = true;
            gridView3.IsLoading = false;
            gridView3.CloseKeyboardOnTap = true;
            gridView3.LoadingPerc = 0;
            com.zalvono.ui.Widgets.TextView textView4 = new com.zalvono.ui.Widgets.TextView();
            textView4.SuspendLayout();
            textView4.Text = "settings_map_live_speed";
            textView4.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            textView4.NoWrap = false;
            textView4.AutoSize = false;
            textView4.MultiLanguage = true;
            textView4.InstanceName = "";
            textView4.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            textView4.Style.ForeColor2 = null;
            textView4.Style.HintColor = null;
            textView4.Style.Opacity = 1F;
            textView4.Style.FontSize = 9;
            textView4.ResumeLayout(true);
            gridView3.Children.Add(textView4);
            // Same toggle setup as operationButton1, named "obLiveSpeed" to match the constructor
            // lookup.
            operationButton operationButton2 = new operationButton();
            operationButton2.SuspendLayout();
            operationButton2.InitializeComponents();
            operationButton2.LiveState = enumLiveState.lsOff;
            operationButton2.DesignOptions = new iViewDesignOptions();
            operationButton2.DesignOptions.LayoutName = "<Auto>";
            operationButton2.DesignOptions.DesignWidth = 0;
            operationButton2.DesignOptions.DesignHeight = 0;
            operationButton2.DesignOptions.DesignOrientation = "Portrait";
            operationButton2.IsOnMeasureRunning = false;
            operationButton2.LastMeasuredWidth = 0;
            operationButton2.LastMeasuredHeight = 0;
            operationButton2.Layout.Col = 1;
            operationButton2.CloseKeyboardOnTap = true;
            operationButton2.IsLoading = false;
            operationButton2.LoadingPerc = 0;
            operationButton2.InstanceName = "obLiveSpeed";
            operationButton2.ResumeLayout(true);
            gridView3.Children.Add(operationButton2);
            gridView3.InstanceName = "";
            gridView3.Layout.Margin.Top = 12;
            gridView3.Layout.Margin.Right = 20;
            gridView3.Layout.Margin.Bottom = 6;
            gridView3.Layout.Margin.Left = 20;
            gridView3.ResumeLayout(true);
            linearLayout3.Children.Add(gridView3);
            com.zalvono.ui.Widgets.TextView textView5 = new com.zalvono.ui.Widgets.TextView();
            textView5.SuspendLayout();
            textView5.Text = "settings_map_live_speed_note";
            textView5.NoWrap = false;
            textView5.AutoSize = false;
            textView5.MultiLanguage = true;
            textView5.InstanceName = "";
            textView5.Layout.Margin.Right = 20;
            textView5.Layout.Margin.Bottom = 12;
            textView5.Layout.Margin.Left = 20;
            textView5.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            textView5.Style.ForeColor2 = null;
            textView5.Style.HintColor = null;
            textView5.Style.Opacity = 1F;
            textView5.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
            textView5.Style.FontSize = 7;
            textView5.ResumeLayout(true);
            linearLayout3.Children.Add(textView5);
            linearLayout3.Layout.Margin.Top = 10;
            linearLayout3.Style.ForeColor2 = null;
            linearLayout3.Style.HintColor = null;
            linearLayout3.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            linearLayout3.Style.Opacity = 1F;
            linearLayout3.ResumeLayout(true);
            linearLayout1.Children.Add(linearLayout3);
            com.zalvono.ui.Widgets.LinearLayout linearLayout4 = new com.zalvono.ui.Widgets.LinearLayout();
            linearLayout4.SuspendLayout();
            linearLayout4.ClipChildren = true;
            linearLayout4.Orientation = com.zalvono.ui.Orientation.Vertical;
            linearLayout4.IsLoading = false;
            linearLayout4.CloseKeyboardOnTap = true;
            linearLayout4.LoadingPerc = 0;
            com.zalvono.ui.Widgets.GridView gridView4 = new com.zalvono.ui.Widgets.GridView();
            gridView4.SuspendLayout();
            gridView4.ShowCellGrid = false;
            ColDefinition col5 = new ColDefinition();
            col5.Width = new GridLength(1, GridLengthType.Star);
            gridView4.ColDefinitions.Add(col5);
            ColDefinition col6 = new ColDefinition();
            col6.Width = new GridLength(44, GridLengthType.DependantPixel);
            gridView4.ColDefinitions.Add(col6);
            gridView4.ClipChildren = true;
            gridView4.IsLoading = false;
            gridView4.CloseKeyboardOnTap = true;
            gridView4.LoadingPerc = 0;
            com.zalvono.ui.Widgets.TextView textView6 = new com.zalvono.ui.Widgets.TextView();
            textView6.SuspendLayout();
            textView6.Text = "settings_map_live_distance";
            textView6.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            textView6.NoWrap = false;
            textView6.AutoSize = false;
            textView6.MultiLanguage = true;
            textView6.InstanceName = "";
            textView6.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            textView6.Style.ForeColor2 = null;
            textView6.Style.HintColor = null;
            textView6.Style.Opacity = 1F;
            textView6.Style.FontSize = 9;
            textView6.ResumeLayout(true);
            gridView4.Children.Add(textView6);
            // Same toggle setup again, named "obLiveDistance" to match the constructor lookup.
            operationButton operationButton3 = new operationButton();
            operationButton3.SuspendLayout();
            operationButton3.InitializeComponents();
            operationButton3.LiveState = enumLiveState.lsOff;
            operationButton3.DesignOptions = new iViewDesignOptions();
            operationButton3.DesignOptions.LayoutName = "<Auto>";
            operationButton3.DesignOptions.DesignWidth = 0;
            operationButton3.DesignOptions.DesignHeight = 0;
            operationButton3.DesignOptions.DesignOrientation = "Portrait";
            operationButton3.IsOnMeasureRunning = false;
            operationButton3.LastMeasuredWidth = 0;
            operationButton3.LastMeasuredHeight = 0;
            operationButton3.Layout.Col = 1;
            operationButton3.CloseKeyboardOnTap = true;
            operationButton3.IsLoading = false;
            operationButton3.LoadingPerc = 0;
            operationButton3.InstanceName = "obLiveDistance";
            operationButton3.ResumeLayout(true);
            gridView4.Children.Add(operationButton3);
            gridView4.InstanceName = "";
            gridView4.Layout.Margin.Top = 12;
            gridView4.Layout.Margin.Right = 20;
            gridView4.Layout.Margin.Bottom = 6;
            gridView4.Layout.Margin.Left = 20;
            gridView4.ResumeLayout(true);
            linearLayout4.Children.Add(gridView4);
            com.zalvono.ui.Widgets.TextView textView7 = new com.zalvono.ui.Widgets.TextView();
            textView7.SuspendLayout();
            textView7.Text = "settings_map_live_distance_note";
            textView7.NoWrap = false;
            textView7.AutoSize = false;
            textView7.MultiLanguage = true;
            textView7.InstanceName = "";
            textView7.Layout.Margin.Right = 20;
            textView7.Layout.Margin.Bottom = 12;
            textView7.Layout.Margin.Left = 20;
            textView7.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            textView7.Style.ForeColor2 = null;
            textView7.Style.HintColor = null;
            textView7.Style.Opacity = 1F;
            textView7.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
            textView7.Style.FontSize = 7;
            textView7.ResumeLayout(true);
            linearLayout4.Children.Add(textView7);
            linearLayout4.Layout.Margin.Top = 10;
            linearLayout4.Style.ForeColor2 = null;
            linearLayout4.Style.HintColor = null;
            linearLayout4.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            linearLayout4.Style.Opacity = 1F;
            linearLayout4.ResumeLayout(true);
            linearLayout1.Children.Add(linearLayout4);
            // The block stack is aligned to the top of the scroll view. Its own BackColor has 0 as
            // the first component, unlike the blocks' 255.
            linearLayout1.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
            linearLayout1.Style.ForeColor2 = null;
            linearLayout1.Style.HintColor = null;
            linearLayout1.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            linearLayout1.Style.Opacity = 1F;
            linearLayout1.ResumeLayout(true);
            scrollView1.Children.Add(linearLayout1);
            // Row = 1 puts the scroll view in the star-sized content row, sharing that cell with
            // panel1.
            scrollView1.Layout.Row = 1;
            scrollView1.ResumeLayout(true);
            gridView1.Children.Add(scrollView1);
            gridView1.ResumeLayout(true);
            RootView.Children.Add(gridView1);
            // The view-level flags are set only after every child is in place. IsStarted begins
            // false, and RootView.ResumeLayout(true) then resumes layout on the completed tree.
            this.LoadingEffectDurationMilliseconds = 2000;
            this.IsLoading = false;
            this.IsStarted = false;
            RootView.ResumeLayout(true);
        }
        #endregion
    }
}
