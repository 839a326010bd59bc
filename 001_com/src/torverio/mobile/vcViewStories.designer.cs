using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile 
{
    public partial class vcViewStories : BaseView
    {
       public vcViewStories() : base() 
       {
           // The tree must be built first, because every FindViewByInstanceName lookup below
           // searches it by InstanceName.
           this.CreateViewComponents();
           
           panelAR = this.FindViewByInstanceName<com.zalvono.ui.Widgets.PanelAR>("panelAR");
           videoPlayerMedia = this.FindViewByInstanceName<com.zalvono.ui.Widgets.VideoPlayer>("videoPlayerMedia");
           imageViewMedia = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("imageViewMedia");
           ivUserImage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivUserImage");
           ivPetImage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivPetImage");
           ftvPetStory = this.FindViewByInstanceName<com.zalvono.ui.Widgets.FormattedTextView>("ftvPetStory");
           btnClose = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnClose");
           btnBefore = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("btnBefore");
           btnPausePlay = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("btnPausePlay");
           btnNext = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("btnNext");
           llOtherStoryOptions = this.FindViewByInstanceName<com.zalvono.ui.Widgets.LinearLayout>("llOtherStoryOptions");
           ivViews = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivViews");
           tvTotalViews = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvTotalViews");
           ivLike = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivLike");
           tvTotalLikes = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvTotalLikes");
           ivOptions = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivOptions");
           pbProgress = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ProgressBar>("pbProgress");
           svLoader = this.FindViewByInstanceName<com.zalvono.ui.Widgets.SpriteView>("svLoader");
           gvStoryStatus = this.FindViewByInstanceName<com.zalvono.ui.Widgets.GridView>("gvStoryStatus");
           svWaitingStatus = this.FindViewByInstanceName<com.zalvono.ui.Widgets.SpriteView>("svWaitingStatus");
           ivStoryStatus = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivStoryStatus");
           tvStoryStatus = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvStoryStatus");
           btnStatusDeleteStory = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnStatusDeleteStory");
           panelCloseMenu = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("panelCloseMenu");
           gvMessageForm = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("gvMessageForm");
           tbMessage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextArea>("tbMessage");
           btnSendMessage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnSendMessage");
           interactivePanelOptions = this.FindViewByInstanceName<com.zalvono.ui.Widgets.InteractivePanel>("interactivePanelOptions");
           bottomMenuOptions = this.FindViewByInstanceName<storiesBottomMenuOptions>("bottomMenuOptions");
           interactiveViewLikes = this.FindViewByInstanceName<com.zalvono.ui.Widgets.InteractivePanel>("interactiveViewLikes");
           bottomViewsLikes = this.FindViewByInstanceName<storiesViewsLikes>("bottomViewsLikes");
           interactivePanelPersonalOptions = this.FindViewByInstanceName<com.zalvono.ui.Widgets.InteractivePanel>("interactivePanelPersonalOptions");
           bottomMenuPersonalOptions = this.FindViewByInstanceName<storiesBottomMenuOptionsPersonal>("bottomMenuPersonalOptions");
       }
       private void CreateViewComponents()
        { 
            RootView.SuspendLayout();

            GlobalStopResetLayout = false;
            DesignOptions = new iViewDesignOptions();
            // All sizes below are in units of a 320×568 portrait design, scaled to the device.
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
            
            PanelAR panelar = new PanelAR();
            panelar.SuspendLayout();
            panelar.FactorWidth = (float)1;
            // The media panel is width × 1.777778 tall, a 9:16 portrait frame. OnStart uses this
            // factor to find the free space below it.
            panelar.FactorHeight = (float)1.777778;
            panelar.ClipChildren = true;
            panelar.IsLoading = false;
            panelar.CloseKeyboardOnTap = true;
            panelar.LoadingPerc = 0;
            
            Panel panel = new Panel();
            panel.SuspendLayout();
            panel.ClipChildren = true;
            panel.IsLoading = false;
            panel.CloseKeyboardOnTap = true;
            panel.LoadingPerc = 0;
            
            VideoPlayer videoplayer = new VideoPlayer();
            videoplayer.SuspendLayout();
            videoplayer.Scale = enumScaleType.FIT;
            videoplayer.Fill = false;
            videoplayer.Loop = false;
            videoplayer.InstanceName = "videoPlayerMedia";
            // An alpha of 0 makes the player border and background transparent.
            videoplayer.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
            videoplayer.Style.ForeColor2 = null;
            videoplayer.Style.HintColor = null;
            videoplayer.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            videoplayer.Style.Opacity = 1;
            videoplayer.ResumeLayout(true);
            panel.Children.Add(videoplayer);
            
            ImageView imgview = new ImageView();
            imgview.SuspendLayout();
            imgview.Source = null;
            imgview.RenderBackColor = null;
            imgview.ScaleMode = enumScaleMode.smScale;
            imgview.MaskMode = enumMaskMode.mmRoundedRect;
            imgview.InstanceName = "imageViewMedia";
            imgview.Style.ForeColor2 = null;
            imgview.Style.HintColor = null;
            imgview.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            imgview.Style.Opacity = 1;
            imgview.ResumeLayout(true);
            panel.Children.Add(imgview);
            
            GridView gridview = new GridView();
            gridview.SuspendLayout();
            com.zalvono.ui.RowDefinition row56 = new com.zalvono.ui.RowDefinition();
            // Row 0 is a fixed 80-unit header (avatars, caption, close). The star row takes the
            // rest for the tap zones.
            row56.Height = new GridLength(80, GridLengthType.DependantPixel);
            gridview.RowDefinitions.Add(row56);
            com.zalvono.ui.RowDefinition row57 = new com.zalvono.ui.RowDefinition();
            row57.Height = new GridLength(1, GridLengthType.Star);
            gridview.RowDefinitions.Add(row57);
            gridview.ShowCellGrid = false;
            gridview.ClipChildren = true;
            gridview.IsLoading = false;
            gridview.CloseKeyboardOnTap = true;
            gridview.LoadingPerc = 0;
            
            GridView gridview2 = new GridView();
            gridview2.SuspendLayout();
            gridview2.ShowCellGrid = false;
            com.zalvono.ui.ColDefinition col58 = new com.zalvono.ui.ColDefinition();
            // Columns: 80 for the two avatars, the rest for the caption, and 40 for the close
            // button.
            col58.Width = new GridLength(80, GridLengthType.DependantPixel);
            gridview2.ColDefinitions.Add(col58);
            com.zalvono.ui.ColDefinition col59 = new com.zalvono.ui.ColDefinition();
            col59.Width = new GridLength(1, GridLengthType.Star);
            gridview2.ColDefinitions.Add(col59);
            com.zalvono.ui.ColDefinition col60 = new com.zalvono.ui.ColDefinition();
            col60.Width = new GridLength(40, GridLengthType.DependantPixel);
            gridview2.ColDefinitions.Add(col60);
            gridview2.ClipChildren = true;
            gridview2.IsLoading = false;
            gridview2.CloseKeyboardOnTap = true;
            gridview2.LoadingPerc = 0;
            
            ImageView imgview2 = new ImageView();
            imgview2.SuspendLayout();
            imgview2.Source = new FileReference();
            imgview2.Source.Path = "Resources\\Default\\default_user.png";
            imgview2.RenderBackColor = null;
            imgview2.ScaleMode = enumScaleMode.smCrop;
            imgview2.MaskMode = enumMaskMode.mmCircle;
            imgview2.InstanceName = "ivUserImage";
            imgview2.Layout.Width = 50;
            imgview2.Layout.Height = 50;
            imgview2.ResumeLayout(true);
            gridview2.Children.Add(imgview2);
            
            ImageView imgview3 = new ImageView();
            imgview3.SuspendLayout();
            imgview3.Source = new FileReference();
            imgview3.Source.Path = "Resources\\Default\\default_pet.png";
            imgview3.RenderBackColor = null;
            imgview3.ScaleMode = enumScaleMode.smCrop;
            imgview3.MaskMode = enumMaskMode.mmCircle;
            imgview3.InstanceName = "ivPetImage";
            imgview3.Layout.Width = 34;
            imgview3.Layout.Height = 34;
            // The 20/20 margin overlaps the pet avatar on the lower right of the 50-unit user
            // avatar.
            imgview3.Layout.Margin.Top = (double)20;
            imgview3.Layout.Margin.Left = (double)20;
            imgview3.ResumeLayout(true);
            gridview2.Children.Add(imgview3);
            
            FormattedTextView formattedtextview = new FormattedTextView();
            formattedtextview.SuspendLayout();
            formattedtextview.NoWrap = false;
            formattedtextview.InstanceName = "ftvPetStory";
            formattedtextview.Layout.Col = 1;
            formattedtextview.Layout.Margin.Right = (double)2;
            formattedtextview.Layout.Margin.Left = (double)2;
            formattedtextview.Layout.VerticalAlignment = VerticalAlignment.Center;
            formattedtextview.ResumeLayout(true);
            gridview2.Children.Add(formattedtextview);
            
            Button buttonline = new Button();
            buttonline.SuspendLayout();
            buttonline.Title = "Button";
            buttonline.IconMargin.Top = (double)4;
            buttonline.IconMargin.Right = (double)4;
            buttonline.IconMargin.Bottom = (double)4;
            buttonline.IconMargin.Left = (double)4;
            buttonline.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            buttonline.ContentVerticalAlignment = VerticalAlignment.Stretch;
            buttonline.State = enumCurrentState.csNormal;
            buttonline.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            buttonline.NormalState.Title = "Button";
            buttonline.NormalState.Icon = new FileReference();
            buttonline.NormalState.Icon.Path = "Resources\\Buttons\\close.png";
            buttonline.NormalState.SourceID = "";
            buttonline.NormalState.Style.ForeColor2 = null;
            buttonline.NormalState.Style.HintColor = null;
            buttonline.NormalState.Style.Opacity = 1;
            buttonline.NormalState.Style.TextAlignment = TextAlignment.Center;
            buttonline.DisabledState.Icon = null;
            buttonline.DisabledState.Style.ForeColor2 = null;
            buttonline.DisabledState.Style.HintColor = null;
            buttonline.DisabledState.Style.Opacity = 1;
            buttonline.HighlightedState.Icon = null;
            buttonline.HighlightedState.Style.ForeColor2 = null;
            buttonline.HighlightedState.Style.HintColor = null;
            buttonline.HighlightedState.Style.Opacity = 1;
            buttonline.SelectedState.Icon = null;
            buttonline.SelectedState.Style.ForeColor2 = null;
            buttonline.SelectedState.Style.HintColor = null;
            buttonline.SelectedState.Style.Opacity = 1;
            buttonline.ImagePosition = enumImagePosition.ipTop;
            buttonline.IconScale = enumScaleMode.smScale;
            buttonline.ImageSize = 22;
            buttonline.ButtonStyle = enumButtonStyle.bsImage;
            buttonline.CloseKeyboardOnTap = true;
            buttonline.IsLoading = false;
            buttonline.LoadingPerc = 0;
            buttonline.InstanceName = "btnClose";
            buttonline.Layout.Col = 2;
            buttonline.Layout.Width = 26;
            buttonline.Layout.Height = 26;
            buttonline.ResumeLayout(true);
            gridview2.Children.Add(buttonline);
            gridview2.ResumeLayout(true);
            gridview.Children.Add(gridview2);
            
            GridView gridview3 = new GridView();
            gridview3.SuspendLayout();
            gridview3.ShowCellGrid = false;
            com.zalvono.ui.ColDefinition col61 = new com.zalvono.ui.ColDefinition();
            // These are invisible tap zones: 90 units on the left go back, the middle pauses, and
            // 90 units on the right skip.
            col61.Width = new GridLength(90, GridLengthType.DependantPixel);
            gridview3.ColDefinitions.Add(col61);
            com.zalvono.ui.ColDefinition col62 = new com.zalvono.ui.ColDefinition();
            col62.Width = new GridLength(1, GridLengthType.Star);
            gridview3.ColDefinitions.Add(col62);
            com.zalvono.ui.ColDefinition col63 = new com.zalvono.ui.ColDefinition();
            col63.Width = new GridLength(90, GridLengthType.DependantPixel);
            gridview3.ColDefinitions.Add(col63);
            gridview3.ClipChildren = true;
            gridview3.IsLoading = false;
            gridview3.CloseKeyboardOnTap = true;
            gridview3.LoadingPerc = 0;
            
            Panel panel2 = new Panel();
            panel2.SuspendLayout();
            panel2.ClipChildren = true;
            panel2.IsLoading = false;
            panel2.CloseKeyboardOnTap = true;
            panel2.LoadingPerc = 0;
            panel2.InstanceName = "btnBefore";
            panel2.ResumeLayout(true);
            gridview3.Children.Add(panel2);
            
            Panel panel3 = new Panel();
            panel3.SuspendLayout();
            panel3.ClipChildren = true;
            panel3.IsLoading = false;
            panel3.CloseKeyboardOnTap = true;
            panel3.LoadingPerc = 0;
            panel3.InstanceName = "btnPausePlay";
            panel3.Layout.Col = 1;
            panel3.ResumeLayout(true);
            gridview3.Children.Add(panel3);
            
            Panel panel4 = new Panel();
            panel4.SuspendLayout();
            panel4.ClipChildren = true;
            panel4.IsLoading = false;
            panel4.CloseKeyboardOnTap = true;
            panel4.LoadingPerc = 0;
            panel4.InstanceName = "btnNext";
            panel4.Layout.Col = 2;
            panel4.ResumeLayout(true);
            gridview3.Children.Add(panel4);
            gridview3.Layout.Row = 1;
            gridview3.ResumeLayout(true);
            gridview.Children.Add(gridview3);
            gridview.Layout.Margin.Top = 10;
            gridview.Layout.Margin.Right = 10;
            gridview.Layout.Margin.Left = 10;
            gridview.ResumeLayout(true);
            panel.Children.Add(gridview);
            
            LinearLayout linearlayout = new LinearLayout();
            linearlayout.SuspendLayout();
            linearlayout.ClipChildren = true;
            linearlayout.Orientation = Orientation.Vertical;
            linearlayout.IsLoading = false;
            linearlayout.CloseKeyboardOnTap = true;
            linearlayout.LoadingPerc = 0;
            
            ImageView imgview4 = new ImageView();
            imgview4.SuspendLayout();
            imgview4.Source = new FileReference();
            imgview4.Source.Path = "Resources\\Stories\\visual.png";
            imgview4.RenderBackColor = null;
            imgview4.ScaleMode = enumScaleMode.smScale;
            imgview4.InstanceName = "ivViews";
            imgview4.Layout.Width = 36;
            imgview4.Layout.Height = 36;
            // Views are collapsed by default. OnStart shows them for the user's own stories only.
            imgview4.Layout.Visibility = Visibility.Collapse;
            imgview4.ResumeLayout(true);
            linearlayout.Children.Add(imgview4);
            TextView textview = new TextView();
            textview.SuspendLayout();
            // This is a design-time sample, replaced by UpdateUI.
            textview.Text = "1.2K";
            textview.AutoSize = false;
            textview.InstanceName = "tvTotalViews";
            textview.Layout.Margin.Bottom = (double)15;
            textview.Layout.Visibility = Visibility.Collapse;
            textview.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
            textview.Style.ForeColor2 = null;
            textview.Style.HintColor = null;
            textview.Style.Opacity = 1;
            textview.Style.TextAlignment = TextAlignment.Center;
            textview.Style.FontSize = 7;
            textview.ResumeLayout(true);
            linearlayout.Children.Add(textview);
            
            ImageView imgview5 = new ImageView();
            imgview5.SuspendLayout();
            imgview5.Source = new FileReference();
            imgview5.Source.Path = "Resources\\Stories\\like_no.png";
            imgview5.RenderBackColor = null;
            imgview5.ScaleMode = enumScaleMode.smScale;
            imgview5.InstanceName = "ivLike";
            imgview5.Layout.Width = 36;
            imgview5.Layout.Height = 36;
            imgview5.ResumeLayout(true);
            linearlayout.Children.Add(imgview5);
            
            TextView textview2 = new TextView();
            textview2.SuspendLayout();
            textview2.Text = "213.1K";
            textview2.AutoSize = false;
            textview2.InstanceName = "tvTotalLikes";
            textview2.Layout.Margin.Bottom = (double)15;
            textview2.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
            textview2.Style.ForeColor2 = null;
            textview2.Style.HintColor = null;
            textview2.Style.Opacity = 1;
            textview2.Style.TextAlignment = TextAlignment.Center;
            textview2.Style.FontSize = 7;
            textview2.ResumeLayout(true);
            linearlayout.Children.Add(textview2);
            
            ImageView imgview6 = new ImageView();
            imgview6.SuspendLayout();
            imgview6.Source = new FileReference();
            imgview6.Source.Path = "Resources\\Stories\\options.png";
            imgview6.RenderBackColor = null;
            imgview6.ScaleMode = enumScaleMode.smScale;
            imgview6.InstanceName = "ivOptions";
            imgview6.Layout.Width = 36;
            imgview6.Layout.Height = 40;
            imgview6.ResumeLayout(true);
            linearlayout.Children.Add(imgview6);
            linearlayout.InstanceName = "llOtherStoryOptions";
            linearlayout.Layout.Row = 2;
            linearlayout.Layout.Margin.Top = (double)5;
            linearlayout.Layout.Margin.Right = (double)5;
            linearlayout.Layout.Margin.Bottom = (double)15;
            linearlayout.Layout.Margin.Left = (double)5;
            linearlayout.Layout.HorizontalAlignment = HorizontalAlignment.Right;
            linearlayout.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            linearlayout.ResumeLayout(true);
            panel.Children.Add(linearlayout);
            
            ProgressBar progressbar = new ProgressBar();
            progressbar.SuspendLayout();
            progressbar.SpaceBetweenSections = 4;
            progressbar.LabelStyle = new Style();
            progressbar.LabelStyle.ForeColor2 = null;
            progressbar.LabelStyle.HintColor = null;
            progressbar.LabelStyle.Opacity = 1;
            // Multi-section style draws one segment per story. SectionNumber and MaxValue are set
            // in UpdateUI.
            progressbar.ProgressStyle = enumProgressStyle.pbsMultiSection;
            progressbar.MinValue = 0;
            progressbar.Value = 0;
            progressbar.RenderedValue = 0;
            progressbar.InstanceName = "pbProgress";
            progressbar.Layout.Height = 3;
            progressbar.Layout.Margin.Top = (double)5;
            progressbar.Layout.Margin.Right = (double)10;
            progressbar.Layout.Margin.Bottom = (double)5;
            progressbar.Layout.Margin.Left = (double)10;
            progressbar.Layout.VerticalAlignment = VerticalAlignment.Top;
            progressbar.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
            progressbar.Style.ForeColor2 = null;
            progressbar.Style.HintColor = null;
            progressbar.Style.BackColor = new ARGBColor(50, 0, 0, 0);
            progressbar.Style.Opacity = 1;
            progressbar.Style.CornerRadius = 1;
            progressbar.ResumeLayout(true);
            panel.Children.Add(progressbar);
            
            SpriteView spriteview = new SpriteView();
            spriteview.SuspendLayout();
            spriteview.Source = null;
            spriteview.SourceID = "loader_strip";
            spriteview.ScaleMode = enumScaleMode.smNone;
            // The sprite sheet cells are 194 units and drawn at half size (97). 61 frames at 9 per
            // row take 7 rows.
            spriteview.SpriteWidth = 194;
            spriteview.SpriteHeight = 194;
            spriteview.Loop = true;
            spriteview.StartOnLoad = true;
            spriteview.SpriteFrames = 61;
            spriteview.SpriteFramesPerRow = 9;
            spriteview.SpriteMultiRow = true;
            spriteview.InstanceName = "svLoader";
            spriteview.Layout.Width = 97;
            spriteview.Layout.Height = 97;
            spriteview.ResumeLayout(true);
            panel.Children.Add(spriteview);
            
            GridView gridview4 = new GridView();
            gridview4.SuspendLayout();
            gridview4.ShowCellGrid = false;
            com.zalvono.ui.ColDefinition col64 = new com.zalvono.ui.ColDefinition();
            col64.Width = new GridLength(54, GridLengthType.DependantPixel);
            gridview4.ColDefinitions.Add(col64);
            com.zalvono.ui.ColDefinition col65 = new com.zalvono.ui.ColDefinition();
            col65.Width = new GridLength(1, GridLengthType.Star);
            gridview4.ColDefinitions.Add(col65);
            com.zalvono.ui.ColDefinition col66 = new com.zalvono.ui.ColDefinition();
            col66.Width = new GridLength(54, GridLengthType.DependantPixel);
            gridview4.ColDefinitions.Add(col66);
            gridview4.ClipChildren = true;
            gridview4.IsLoading = false;
            gridview4.CloseKeyboardOnTap = true;
            gridview4.LoadingPerc = 0;
            
            SpriteView spriteview2 = new SpriteView();
            spriteview2.SuspendLayout();
            spriteview2.Source = null;
            spriteview2.SourceID = "loader_strip";
            spriteview2.ScaleMode = enumScaleMode.smNone;
            spriteview2.SpriteWidth = 194;
            spriteview2.SpriteHeight = 194;
            spriteview2.Loop = true;
            spriteview2.StartOnLoad = true;
            spriteview2.SpriteFrames = 61;
            spriteview2.SpriteFramesPerRow = 9;
            spriteview2.SpriteMultiRow = true;
            spriteview2.InstanceName = "svWaitingStatus";
            spriteview2.Layout.Width = 40;
            spriteview2.Layout.Height = 40;
            spriteview2.ResumeLayout(true);
            gridview4.Children.Add(spriteview2);
            
            ImageView imgview7 = new ImageView();
            imgview7.SuspendLayout();
            imgview7.Source = new FileReference();
            imgview7.Source.Path = "Resources\\Dialogs\\Alert.png";
            imgview7.RenderBackColor = null;
            imgview7.ScaleMode = enumScaleMode.smScale;
            imgview7.InstanceName = "ivStoryStatus";
            imgview7.Layout.Width = 36;
            imgview7.Layout.Height = 36;
            // This icon starts hidden. CheckStoryStatus shows it for error, refused and human
            // states.
            imgview7.Layout.Visibility = Visibility.Invisible;
            imgview7.ResumeLayout(true);
            gridview4.Children.Add(imgview7);
            
            TextView textview3 = new TextView();
            textview3.SuspendLayout();
            textview3.Text = "Text";
            textview3.NoWrap = false;
            textview3.InstanceName = "tvStoryStatus";
            textview3.Layout.Col = 1;
            textview3.Layout.Margin.Top = (double)10;
            textview3.Layout.Margin.Right = (double)5;
            textview3.Layout.Margin.Bottom = (double)10;
            textview3.Layout.Margin.Left = (double)5;
            textview3.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
            textview3.Style.ForeColor2 = null;
            textview3.Style.HintColor = null;
            textview3.Style.Opacity = 1;
            textview3.Style.FontSize = 9;
            textview3.ResumeLayout(true);
            gridview4.Children.Add(textview3);
            
            Button buttonline2 = new Button();
            buttonline2.SuspendLayout();
            buttonline2.Title = "Button";
            buttonline2.IconMargin.Top = (double)4;
            buttonline2.IconMargin.Right = (double)4;
            buttonline2.IconMargin.Bottom = (double)4;
            buttonline2.IconMargin.Left = (double)4;
            buttonline2.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            buttonline2.ContentVerticalAlignment = VerticalAlignment.Stretch;
            buttonline2.State = enumCurrentState.csNormal;
            buttonline2.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            buttonline2.NormalState.Title = "Button";
            buttonline2.NormalState.Icon = new FileReference();
            buttonline2.NormalState.Icon.Path = "Resources\\Stories\\gray_delete.png";
            buttonline2.NormalState.SourceID = "";
            buttonline2.NormalState.Style.BorderColor = new ARGBColor(0, 176, 78, 111);
            buttonline2.NormalState.Style.ForeColor2 = null;
            buttonline2.NormalState.Style.HintColor = null;
            buttonline2.NormalState.Style.Opacity = 1;
            buttonline2.NormalState.Style.TextAlignment = TextAlignment.Center;
            buttonline2.DisabledState.Icon = null;
            buttonline2.DisabledState.Style.ForeColor2 = null;
            buttonline2.DisabledState.Style.HintColor = null;
            buttonline2.DisabledState.Style.BackColor = new ARGBColor(180, 255, 0, 0);
            buttonline2.DisabledState.Style.Opacity = 1;
            buttonline2.HighlightedState.Icon = null;
            buttonline2.HighlightedState.Style.ForeColor2 = null;
            buttonline2.HighlightedState.Style.HintColor = null;
            buttonline2.HighlightedState.Style.Opacity = 1;
            buttonline2.SelectedState.Icon = null;
            buttonline2.SelectedState.Style.ForeColor2 = null;
            buttonline2.SelectedState.Style.HintColor = null;
            buttonline2.SelectedState.Style.Opacity = 1;
            buttonline2.ImagePosition = enumImagePosition.ipTop;
            buttonline2.IconScale = enumScaleMode.smScale;
            buttonline2.ImageSize = 36;
            buttonline2.ButtonStyle = enumButtonStyle.bsImage;
            buttonline2.CloseKeyboardOnTap = true;
            buttonline2.IsLoading = false;
            buttonline2.LoadingPerc = 0;
            buttonline2.InstanceName = "btnStatusDeleteStory";
            buttonline2.Layout.Col = 2;
            buttonline2.ResumeLayout(true);
            gridview4.Children.Add(buttonline2);
            gridview4.InstanceName = "gvStoryStatus";
            // The status strip starts hidden and appears only for stories that are not valid.
            gridview4.Layout.Visibility = Visibility.Invisible;
            gridview4.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            gridview4.Style.BorderColor = new ARGBColor(0, 0, 0, 0);
            gridview4.Style.ForeColor2 = null;
            gridview4.Style.HintColor = null;
            gridview4.Style.BackColor = new ARGBColor(120, 0, 0, 0);
            gridview4.Style.Opacity = 1;
            gridview4.ResumeLayout(true);
            panel.Children.Add(gridview4);
            panel.ResumeLayout(true);
            panelar.Children.Add(panel);
            panelar.InstanceName = "panelAR";
            panelar.Layout.VerticalAlignment = VerticalAlignment.Top;
            panelar.ResumeLayout(true);
            RootView.Children.Add(panelar);
            
            Panel panel5 = new Panel();
            panel5.SuspendLayout();
            panel5.ClipChildren = true;
            panel5.IsLoading = false;
            panel5.CloseKeyboardOnTap = true;
            panel5.LoadingPerc = 0;
            panel5.InstanceName = "panelCloseMenu";
            panel5.Layout.Visibility = Visibility.Invisible;
            panel5.Style.ForeColor2 = null;
            panel5.Style.HintColor = null;
            // This is a translucent backdrop. A tap on it closes whichever panel pauses the story.
            panel5.Style.BackColor = new ARGBColor(150, 0, 0, 0);
            panel5.Style.Opacity = 1;
            panel5.ResumeLayout(true);
            RootView.Children.Add(panel5);
            
            Panel panel6 = new Panel();
            panel6.SuspendLayout();
            panel6.ClipChildren = true;
            panel6.IsLoading = false;
            panel6.CloseKeyboardOnTap = true;
            panel6.LoadingPerc = 0;
            
            TextArea textarea = new TextArea();
            textarea.SuspendLayout();
            textarea.Text = "";
            textarea.Hint = "send_message";
            textarea.HideKeyboard = false;
            textarea.HintMultilanguage = true;
            textarea.InstanceName = "tbMessage";
            textarea.Layout.MinHeight = 45;
            textarea.Layout.MaxHeight = 200;
            textarea.Layout.Margin.Top = (double)10;
            textarea.Layout.Margin.Right = (double)10;
            textarea.Layout.Margin.Bottom = (double)10;
            textarea.Layout.Margin.Left = (double)10;
            // The 65-unit right padding keeps typed text clear of the send button laid over that
            // edge.
            textarea.Layout.Padding.Right = (double)65;
            textarea.Layout.Padding.Left = (double)9;
            textarea.Layout.VerticalAlignment = VerticalAlignment.Center;
            textarea.Style.BorderColor = new ARGBColor(255, 255, 255, 255);
            textarea.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
            textarea.Style.ForeColor2 = null;
            textarea.Style.HintColor = null;
            textarea.Style.BackColor = new ARGBColor(0, 0, 0, 0);
            textarea.Style.Opacity = 1;
            textarea.Style.BorderWidth = new Thickness();
            textarea.Style.BorderWidth.Top = (double)1;
            textarea.Style.BorderWidth.Right = (double)1;
            textarea.Style.BorderWidth.Bottom = (double)1;
            textarea.Style.BorderWidth.Left = (double)1;
            textarea.Style.TextVerticalAlignment = TextVerticalAlignment.Center;
            textarea.Style.FontSize = 9;
            textarea.Style.CornerRadius = 20;
            textarea.RowDynamicHeight = true;
            textarea.ResumeLayout(true);
            panel6.Children.Add(textarea);
            
            Button buttonline3 = new Button();
            buttonline3.SuspendLayout();
            buttonline3.Title = "Button";
            buttonline3.IconMargin.Top = (double)4;
            buttonline3.IconMargin.Right = (double)4;
            buttonline3.IconMargin.Bottom = (double)4;
            buttonline3.IconMargin.Left = (double)4;
            buttonline3.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            buttonline3.ContentVerticalAlignment = VerticalAlignment.Stretch;
            buttonline3.State = enumCurrentState.csNormal;
            buttonline3.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            buttonline3.NormalState.Title = "Button";
            buttonline3.NormalState.Icon = new FileReference();
            buttonline3.NormalState.Icon.Path = "Resources\\Social\\message_white.png";
            buttonline3.NormalState.SourceID = "";
            buttonline3.NormalState.Style.BorderColor = new ARGBColor(0, 176, 78, 111);
            buttonline3.NormalState.Style.ForeColor2 = null;
            buttonline3.NormalState.Style.HintColor = null;
            buttonline3.NormalState.Style.Opacity = 1;
            buttonline3.NormalState.Style.TextAlignment = TextAlignment.Center;
            buttonline3.DisabledState.Icon = null;
            buttonline3.DisabledState.Style.ForeColor2 = null;
            buttonline3.DisabledState.Style.HintColor = null;
            buttonline3.DisabledState.Style.BackColor = new ARGBColor(180, 255, 0, 0);
            buttonline3.DisabledState.Style.Opacity = 1;
            buttonline3.HighlightedState.Icon = null;
            buttonline3.HighlightedState.Style.ForeColor2 = null;
            buttonline3.HighlightedState.Style.HintColor = null;
            buttonline3.HighlightedState.Style.Opacity = 1;
            buttonline3.SelectedState.Icon = null;
            buttonline3.SelectedState.Style.ForeColor2 = null;
            buttonline3.SelectedState.Style.HintColor = null;
            buttonline3.SelectedState.Style.Opacity = 1;
            buttonline3.ImagePosition = enumImagePosition.ipTop;
            buttonline3.IconScale = enumScaleMode.smScale;
            buttonline3.ImageSize = 32;
            buttonline3.ButtonStyle = enumButtonStyle.bsImage;
            buttonline3.CloseKeyboardOnTap = true;
            buttonline3.IsLoading = false;
            buttonline3.LoadingPerc = 0;
            buttonline3.InstanceName = "btnSendMessage";
            buttonline3.Layout.Col = 1;
            buttonline3.Layout.Width = 45;
            buttonline3.Layout.Height = 45;
            buttonline3.Layout.Margin.Top = (double)10;
            buttonline3.Layout.Margin.Right = (double)15;
            buttonline3.Layout.Margin.Bottom = (double)10;
            buttonline3.Layout.Margin.Left = (double)10;
            // The send button appears only while the message box has focus.
            buttonline3.Layout.Visibility = Visibility.Invisible;
            buttonline3.Layout.HorizontalAlignment = HorizontalAlignment.Right;
            buttonline3.ResumeLayout(true);
            panel6.Children.Add(buttonline3);
            panel6.InstanceName = "gvMessageForm";
            // This minimum of 65 must match the LayoutMeasureY(65) used in OnStart.
            panel6.Layout.MinHeight = 65;
            panel6.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            panel6.ResumeLayout(true);
            RootView.Children.Add(panel6);
            
            InteractivePanel panel7 = new InteractivePanel();
            panel7.SuspendLayout();
            panel7.SkipSafeAreaFooterOnScrolldown = true;
            panel7.ClipChildren = true;
            panel7.IsLoading = false;
            panel7.CloseKeyboardOnTap = true;
            panel7.LoadingPerc = 0;
            
            storiesBottomMenuOptions uc_customtemplate_storiesbottommenuoptions = new storiesBottomMenuOptions();
            uc_customtemplate_storiesbottommenuoptions.SuspendLayout();
            uc_customtemplate_storiesbottommenuoptions.InitializeComponents();
            uc_customtemplate_storiesbottommenuoptions.DesignOptions = new iViewDesignOptions();
            uc_customtemplate_storiesbottommenuoptions.DesignOptions.LayoutName = "iPhone5S";
            uc_customtemplate_storiesbottommenuoptions.DesignOptions.DesignWidth = 320;
            uc_customtemplate_storiesbottommenuoptions.DesignOptions.DesignHeight = 568;
            uc_customtemplate_storiesbottommenuoptions.DesignOptions.DesignOrientation = "Portrait";
            uc_customtemplate_storiesbottommenuoptions.IsOnMeasureRunning = false;
            uc_customtemplate_storiesbottommenuoptions.LastMeasuredWidth = 0;
            uc_customtemplate_storiesbottommenuoptions.LastMeasuredHeight = 0;
            uc_customtemplate_storiesbottommenuoptions.CloseKeyboardOnTap = true;
            uc_customtemplate_storiesbottommenuoptions.IsLoading = false;
            uc_customtemplate_storiesbottommenuoptions.LoadingPerc = 0;
            uc_customtemplate_storiesbottommenuoptions.InstanceName = "bottomMenuOptions";
            uc_customtemplate_storiesbottommenuoptions.ResumeLayout(true);
            panel7.Children.Add(uc_customtemplate_storiesbottommenuoptions);
            panel7.InstanceName = "interactivePanelOptions";
            panel7.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            panel7.ResumeLayout(true);
            RootView.Children.Add(panel7);
            
            InteractivePanel panel8 = new InteractivePanel();
            panel8.SuspendLayout();
            panel8.SkipSafeAreaFooterOnScrolldown = true;
            panel8.ClipChildren = true;
            panel8.IsLoading = false;
            panel8.CloseKeyboardOnTap = true;
            panel8.LoadingPerc = 0;
            
            storiesViewsLikes uc_customtemplate_storiesviewslikes = new storiesViewsLikes();
            uc_customtemplate_storiesviewslikes.SuspendLayout();
            uc_customtemplate_storiesviewslikes.InitializeComponents();
            uc_customtemplate_storiesviewslikes.DataContext = null;
            uc_customtemplate_storiesviewslikes.DesignOptions = new iViewDesignOptions();
            uc_customtemplate_storiesviewslikes.DesignOptions.LayoutName = "iPhone5S";
            uc_customtemplate_storiesviewslikes.DesignOptions.DesignWidth = 320;
            uc_customtemplate_storiesviewslikes.DesignOptions.DesignHeight = 568;
            uc_customtemplate_storiesviewslikes.DesignOptions.DesignOrientation = "Portrait";
            uc_customtemplate_storiesviewslikes.IsOnMeasureRunning = false;
            uc_customtemplate_storiesviewslikes.LastMeasuredWidth = 0;
            uc_customtemplate_storiesviewslikes.LastMeasuredHeight = 0;
            uc_customtemplate_storiesviewslikes.CloseKeyboardOnTap = true;
            uc_customtemplate_storiesviewslikes.IsLoading = false;
            uc_customtemplate_storiesviewslikes.LoadingPerc = 0;
            uc_customtemplate_storiesviewslikes.InstanceName = "bottomViewsLikes";
            uc_customtemplate_storiesviewslikes.ResumeLayout(true);
            panel8.Children.Add(uc_customtemplate_storiesviewslikes);
            panel8.InstanceName = "interactiveViewLikes";
            // The views/likes sheet has a fixed 500-unit height. The other sheets size to their
            // content.
            panel8.Layout.Height = 500;
            panel8.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            panel8.ResumeLayout(true);
            RootView.Children.Add(panel8);
            
            InteractivePanel panel9 = new InteractivePanel();
            panel9.SuspendLayout();
            panel9.SkipSafeAreaFooterOnScrolldown = true;
            panel9.ClipChildren = true;
            panel9.IsLoading = false;
            panel9.CloseKeyboardOnTap = true;
            panel9.LoadingPerc = 0;
            
            storiesBottomMenuOptionsPersonal uc_customtemplate_storiesbottommenuoptionspersonal = new storiesBottomMenuOptionsPersonal();
            uc_customtemplate_storiesbottommenuoptionspersonal.SuspendLayout();
            uc_customtemplate_storiesbottommenuoptionspersonal.InitializeComponents();
            uc_customtemplate_storiesbottommenuoptionspersonal.DesignOptions = new iViewDesignOptions();
            uc_customtemplate_storiesbottommenuoptionspersonal.DesignOptions.LayoutName = "iPhone5S";
            uc_customtemplate_storiesbottommenuoptionspersonal.DesignOptions.DesignWidth = 320;
            uc_customtemplate_storiesbottommenuoptionspersonal.DesignOptions.DesignHeight = 568;
            uc_customtemplate_storiesbottommenuoptionspersonal.DesignOptions.DesignOrientation = "Portrait";
            uc_customtemplate_storiesbottommenuoptionspersonal.IsOnMeasureRunning = false;
            uc_customtemplate_storiesbottommenuoptionspersonal.LastMeasuredWidth = 0;
            uc_customtemplate_storiesbottommenuoptionspersonal.LastMeasuredHeight = 0;
            uc_customtemplate_storiesbottommenuoptionspersonal.CloseKeyboardOnTap = true;
            uc_customtemplate_storiesbottommenuoptionspersonal.IsLoading = false;
            uc_customtemplate_storiesbottommenuoptionspersonal.LoadingPerc = 0;
            uc_customtemplate_storiesbottommenuoptionspersonal.InstanceName = "bottomMenuPersonalOptions";
            uc_customtemplate_storiesbottommenuoptionspersonal.ResumeLayout(true);
            panel9.Children.Add(uc_customtemplate_storiesbottommenuoptionspersonal);
            panel9.InstanceName = "interactivePanelPersonalOptions";
            panel9.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            panel9.ResumeLayout(true);
            RootView.Children.Add(panel9);
            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.BackColor = new ARGBColor(255, 0, 0, 0);
            RootView.Style.Opacity = 1;
            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            RootView.ResumeLayout(true);
        }
       
        #region Controls

        protected com.zalvono.ui.Widgets.PanelAR panelAR
        {
            get;
            set;
        }

        protected com.zalvono.ui.Widgets.VideoPlayer videoPlayerMedia
        {
            get;
            set;
        }
  
        protected com.zalvono.ui.Widgets.ImageView imageViewMedia
        {
            get;
            set;
        }

        protected com.zalvono.ui.Widgets.ImageView ivUserImage
        {
            get;
            set;
        }

        protected com.zalvono.ui.Widgets.ImageView ivPetImage
        {
            get;
            set;
        }

        protected com.zalvono.ui.Widgets.FormattedTextView ftvPetStory
        {
            get;
            set;
        }

        protected com.zalvono.ui.Widgets.Button btnClose
        {
            get;
            set;
        }

        protected com.zalvono.ui.Widgets.Panel btnBefore
        {
            get;
            set;
        }
 
        protected com.zalvono.ui.Widgets.Panel btnPausePlay
        {
            get;
            set;
        }
 
        protected com.zalvono.ui.Widgets.Panel btnNext
        {
            get;
            set;
        }
  
        protected com.zalvono.ui.Widgets.LinearLayout llOtherStoryOptions
        {
            get;
            set;
        }

        protected com.zalvono.ui.Widgets.ImageView ivViews
        {
            get;
            set;
        }

        protected com.zalvono.ui.Widgets.TextView tvTotalViews
        {
            get;
            set;
        }

        protected com.zalvono.ui.Widgets.ImageView ivLike
        {
            get;
            set;
        }

        protected com.zalvono.ui.Widgets.TextView tvTotalLikes
        {
            get;
            set;
        }

        protected com.zalvono.ui.Widgets.ImageView ivOptions
        {
            get;
            set;
        }

        protected com.zalvono.ui.Widgets.ProgressBar pbProgress
        {
            get;
            set;
        }

        protected com.zalvono.ui.Widgets.SpriteView svLoader
        {
            get;
            set;
        }
 
        protected com.zalvono.ui.Widgets.GridView gvStoryStatus
        {
            get;
            set;
        }

        protected com.zalvono.ui.Widgets.SpriteView svWaitingStatus
        {
            get;
            set;
        }

        protected com.zalvono.ui.Widgets.ImageView ivStoryStatus
        {
            get;
            set;
        }

        protected com.zalvono.ui.Widgets.TextView tvStoryStatus
        {
            get;
            set;
        }

        protected com.zalvono.ui.Widgets.Button btnStatusDeleteStory
        {
            get;
            set;
        }

        protected com.zalvono.ui.Widgets.Panel panelCloseMenu
        {
            get;
            set;
        }
 
        protected com.zalvono.ui.Widgets.Panel gvMessageForm
        {
            get;
            set;
        }
 
        protected com.zalvono.ui.Widgets.TextArea tbMessage
        {
            get;
            set;
        }

        protected com.zalvono.ui.Widgets.Button btnSendMessage
        {
            get;
            set;
        }

        protected com.zalvono.ui.Widgets.InteractivePanel interactivePanelOptions
        {
            get;
            set;
        }

        protected storiesBottomMenuOptions bottomMenuOptions
        {
            get;
            set;
        }

        protected com.zalvono.ui.Widgets.InteractivePanel interactiveViewLikes
        {
            get;
            set;
        }

        protected storiesViewsLikes bottomViewsLikes
        {
            get;
            set;
        }

        protected com.zalvono.ui.Widgets.InteractivePanel interactivePanelPersonalOptions
        {
            get;
            set;
        }

        protected storiesBottomMenuOptionsPersonal bottomMenuPersonalOptions
        {
            get;
            set;
        }
        #endregion
    } 
}
