using System.IO;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
namespace com.torverio.mobile { 
    public partial class vcPetProfile {
        /// <summary>
        /// The layout tree has to be built before the FindViewByInstanceName lookups below, because
        /// those lookups search it by name.
        /// </summary>
        public vcPetProfile() : base() {
             this.CreateViewComponents();
             this.tvTitle = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvTitle"); 
             this.btnBack = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnBack"); 
             this.circleLostPet = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Circle>("circleLostPet"); 
             this.ivPetImage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivPetImage"); 
             this.ivChangeImage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivChangeImage"); 
             this.tvName = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvName"); 
             this.tvInfo = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvInfo"); 
             this.tvLost = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvLost"); 
             this.gvLost = this.FindViewByInstanceName<com.zalvono.ui.Widgets.GridView>("gvLost"); 
             this.btnLost = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("btnLost"); 
             this.btnProfile = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("btnProfile"); 
             this.btnProfileClick = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("btnProfileClick"); 
             this.separatorActivityProfile = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("separatorActivityProfile"); 
             this.btnActivityProfile = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("btnActivityProfile"); 
             this.ivActivityProfile = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivActivityProfile"); 
             this.btnActivityProfileClick = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("btnActivityProfileClick"); 
             this.panelGPS = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("panelGPS"); 
             this.tvGPSName = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvGPSName"); 
             this.tvGPSSerial = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvGPSSerial"); 
             this.circleGPSService = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Circle>("circleGPSService"); 
             this.tvGPSService = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvGPSService"); 
             this.panelGPSClick = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("panelGPSClick"); 
             this.panelQrTag = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("panelQrTag"); 
             this.tvQrTagName = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvQrTagName"); 
             this.tvQrTagSerial = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvQrTagSerial"); 
             this.circleQrTagService = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Circle>("circleQrTagService"); 
             this.tvQrTagService = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvQrTagService"); 
             this.panelQrTagClick = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("panelQrTagClick"); 
             this.panelMicro = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("panelMicro"); 
             this.tvMicroName = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvMicroName"); 
             this.tvMicroSerial = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvMicroSerial"); 
             this.circleMicroService = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Circle>("circleMicroService"); 
             this.tvMicroService = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvMicroService"); 
             this.panelMicroClick = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("panelMicroClick"); 
        }
        private void CreateViewComponents() {
            // Layout stays suspended while the whole tree is built, and it is resumed once, at the
            // end of this method.
            this.RootView.SuspendLayout();
            this.GlobalStopResetLayout = false;
            this.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
            // Sizes in this layout are given against this 320 by 568 portrait design frame.
            this.DesignOptions.LayoutName = "iPhone5S";
            this.DesignOptions.DesignWidth = 320;
            this.DesignOptions.DesignHeight = 568;
            this.DesignOptions.DesignOrientation = "Portrait";
            this.LastMeasuredWidth = 0;
            this.LastMeasuredHeight = 0;
            this.IsOnMeasureRunning = false;
            this.RootView.ClipChildren = true;
            this.RootView.IsLoading = false;
            this.RootView.CloseKeyboardOnTap = true;
            this.RootView.LoadingPerc = 0;
            {
                GridView gridView_1 = new com.zalvono.ui.Widgets.GridView();
                gridView_1.SuspendLayout();
                {
                    RowDefinition rowDef = new RowDefinition();
                    // Row 0 is a fixed 45-unit header with the back button and the title. Row 1
                    // takes the remaining height for the scroll view.
                    rowDef.Height = new GridLength(45, GridLengthType.DependantPixel);
                    gridView_1.RowDefinitions.Add(rowDef);
                }
                {
                    RowDefinition rowDef = new RowDefinition();
                    rowDef.Height = new GridLength(1, GridLengthType.Star);
                    gridView_1.RowDefinitions.Add(rowDef);
                }
                gridView_1.ShowCellGrid = false;
                gridView_1.ClipChildren = true;
                gridView_1.IsLoading = false;
                gridView_1.CloseKeyboardOnTap = true;
                gridView_1.LoadingPerc = 0;
                {
                    com.zalvono.ui.Widgets.TextView textView_2 = new com.zalvono.ui.Widgets.TextView();
                    textView_2.SuspendLayout();
                    // With MultiLanguage set, this text is a translation key and not literal text.
                    textView_2.Text = "pet_profile_upcase";
                    textView_2.AutoSize = false;
                    textView_2.MultiLanguage = true;
                    textView_2.InstanceName = "tvTitle";
                    // The header grid has no ColDefinitions, so Col 1 likely has no matching
                    // column.
                    textView_2.Layout.Col = 1;
                    textView_2.Style.ForeColor2 = null;
                    textView_2.Style.HintColor = null;
                    textView_2.Style.Opacity = 1;
                    textView_2.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
                    textView_2.Style.ClassName = "page_title_text";
                    textView_2.ResumeLayout(true);
                    gridView_1.Children.Add(textView_2);
                }
                {
                    com.zalvono.ui.Widgets.Button button_3 = new com.zalvono.ui.Widgets.Button();
                    button_3.SuspendLayout();
                    button_3.Title = "Button";
                    button_3.IconMargin.Top = 4;
                    button_3.IconMargin.Right = 4;
                    button_3.IconMargin.Bottom = 4;
                    button_3.IconMargin.Left = 4;
                    button_3.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
                    button_3.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
                    button_3.State = enumCurrentState.csNormal;
                    button_3.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
                    button_3.NormalState.Title = "Button";
                    button_3.NormalState.Icon = new com.zalvono.ui.FileReference();
                    button_3.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
                    button_3.NormalState.SourceID = "";
                    button_3.NormalState.Style.ForeColor2 = null;
                    button_3.NormalState.Style.HintColor = null;
                    button_3.NormalState.Style.Opacity = 1;
                    button_3.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
                    button_3.DisabledState.Icon = null;
                    button_3.DisabledState.Style.ForeColor2 = null;
                    button_3.DisabledState.Style.HintColor = null;
                    button_3.DisabledState.Style.Opacity = 1;
                    button_3.HighlightedState.Icon = null;
                    button_3.HighlightedState.Style.ForeColor2 = null;
                    button_3.HighlightedState.Style.HintColor = null;
                    button_3.HighlightedState.Style.Opacity = 1;
                    button_3.SelectedState.Icon = null;
                    button_3.SelectedState.Style.ForeColor2 = null;
                    button_3.SelectedState.Style.HintColor = null;
                    button_3.SelectedState.Style.Opacity = 1;
                    button_3.ImagePosition = enumImagePosition.ipTop;
                    button_3.IconScale = enumScaleMode.smScale;
                    button_3.ImageSize = 20;
                    // This is an image-only button. The "Button" title is the default and does not
                    // appear.
                    button_3.ButtonStyle = enumButtonStyle.bsImage;
                    button_3.CloseKeyboardOnTap = true;
                    button_3.IsLoading = false;
                    button_3.LoadingPerc = 0;
                    button_3.InstanceName = "btnBack";
                    button_3.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Left;
                    button_3.ResumeLayout(true);
                    gridView_1.Children.Add(button_3);
                }
                {
                    com.zalvono.ui.Widgets.ScrollView scrollView_4 = new com.zalvono.ui.Widgets.ScrollView();
                    scrollView_4.SuspendLayout();
                    scrollView_4.ClipChildren = true;
                    scrollView_4.ContentOffsetX = 0;
                    scrollView_4.ContentOffsetY = 0;
                    scrollView_4.IsLoading = false;
                    scrollView_4.CloseKeyboardOnTap = true;
                    scrollView_4.LoadingPerc = 0;
                    {
                        com.zalvono.ui.Widgets.LinearLayout linearLayout_f = new com.zalvono.ui.Widgets.LinearLayout();
                        linearLayout_f.SuspendLayout();
                        linearLayout_f.ClipChildren = true;
                        linearLayout_f.Orientation = com.zalvono.ui.Orientation.Vertical;
                        linearLayout_f.IsLoading = false;
                        linearLayout_f.CloseKeyboardOnTap = true;
                        linearLayout_f.LoadingPerc = 0;
                        {
                            com.zalvono.ui.Widgets.GridView gridView_20 = new com.zalvono.ui.Widgets.GridView();
                            gridView_20.SuspendLayout();
                            gridView_20.ShowCellGrid = false;
                            {
                                ColDefinition colDef = new ColDefinition();
                                // Column 0 is 75 units wide. It holds the 74-unit lost ring behind
                                // the 70-unit photo, which leaves a 2-unit border on each side.
                                colDef.Width = new GridLength(75, GridLengthType.DependantPixel);
                                gridView_20.ColDefinitions.Add(colDef);
                            }
                            {
                                ColDefinition colDef = new ColDefinition();
                                colDef.Width = new GridLength(1, GridLengthType.Star);
                                gridView_20.ColDefinitions.Add(colDef);
                            }
                            gridView_20.ClipChildren = true;
                            gridView_20.IsLoading = false;
                            gridView_20.CloseKeyboardOnTap = true;
                            gridView_20.LoadingPerc = 0;
                            {
                                com.zalvono.ui.Widgets.Circle circle_21 = new com.zalvono.ui.Widgets.Circle();
                                circle_21.SuspendLayout();
                                circle_21.ShowShadow = false;
                                circle_21.OuterRay = 100;
                                circle_21.InnerRay = 0;
                                circle_21.InstanceName = "circleLostPet";
                                circle_21.Layout.Width = 74;
                                circle_21.Layout.Height = 74;
                                // The red ring starts invisible. It sits under the photo, so
                                // making it visible outlines the photo.
                                circle_21.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
                                circle_21.Style.ForeColor = new ARGBColor(255, 200, 8, 45);
                                circle_21.Style.ForeColor2 = null;
                                circle_21.Style.HintColor = null;
                                circle_21.Style.Opacity = 1;
                                circle_21.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
                                circle_21.ResumeLayout(true);
                                gridView_20.Children.Add(circle_21);
                            }
                            {
                                com.zalvono.ui.Widgets.ImageView imageView_22 = new com.zalvono.ui.Widgets.ImageView();
                                imageView_22.SuspendLayout();
                                imageView_22.Source = null;
                                imageView_22.RenderBackColor = null;
                                // The placeholder image id is used until LoadPetImage sets a real
                                // image.
                                imageView_22.SourceID = "default_pet";
                                imageView_22.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smCrop;
                                imageView_22.MaskMode = com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
                                imageView_22.InstanceName = "ivPetImage";
                                imageView_22.Layout.Width = 70;
                                imageView_22.Layout.Height = 70;
                                imageView_22.ResumeLayout(true);
                                gridView_20.Children.Add(imageView_22);
                            }
                            {
                                com.zalvono.ui.Widgets.ImageView imageView_23 = new com.zalvono.ui.Widgets.ImageView();
                                imageView_23.SuspendLayout();
                                imageView_23.Source = null;
                                imageView_23.RenderBackColor = null;
                                imageView_23.SourceID = "add_icon";
                                imageView_23.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
                                imageView_23.InstanceName = "ivChangeImage";
                                imageView_23.Layout.Width = 32;
                                imageView_23.Layout.Height = 32;
                                // The add icon sits at the bottom right of the photo cell,
                                // overlapping the photo as a badge.
                                imageView_23.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Right;
                                imageView_23.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Bottom;
                                imageView_23.ResumeLayout(true);
                                gridView_20.Children.Add(imageView_23);
                            }
                            {
                                com.zalvono.ui.Widgets.LinearLayout linearLayout_24 = new com.zalvono.ui.Widgets.LinearLayout();
                                linearLayout_24.SuspendLayout();
                                linearLayout_24.ClipChildren = true;
                                linearLayout_24.Orientation = com.zalvono.ui.Orientation.Vertical;
                                linearLayout_24.IsLoading = false;
                                linearLayout_24.CloseKeyboardOnTap = true;
                                linearLayout_24.LoadingPerc = 0;
                                {
                                    com.zalvono.ui.Widgets.TextView textView_25 = new com.zalvono.ui.Widgets.TextView();
                                    textView_25.SuspendLayout();
                                    textView_25.Text = "Pet name";
                                    textView_25.InstanceName = "tvName";
                                    textView_25.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
                                    textView_25.Style.ForeColor2 = null;
                                    textView_25.Style.HintColor = null;
                                    textView_25.Style.Opacity = 1;
                                    textView_25.Style.FontSize = 12;
                                    textView_25.ResumeLayout(true);
                                    linearLayout_24.Children.Add(textView_25);
                                }
                                {
                                    com.zalvono.ui.Widgets.TextView textView_26 = new com.zalvono.ui.Widgets.TextView();
                                    textView_26.SuspendLayout();
                                    // The blank placeholder is replaced once Details are loaded.
                                    textView_26.Text = "  ";
                                    textView_26.NoWrap = false;
                                    textView_26.MultiLanguage = true;
                                    textView_26.InstanceName = "tvInfo";
                                    textView_26.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
                                    textView_26.Style.ForeColor2 = null;
                                    textView_26.Style.HintColor = null;
                                    textView_26.Style.Opacity = 1;
                                    textView_26.Style.FontSize = 7;
                                    textView_26.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
                                    textView_26.ResumeLayout(true);
                                    linearLayout_24.Children.Add(textView_26);
                                }
                                linearLayout_24.Layout.Col = 1;
                                linearLayout_24.Layout.Margin.Right = 5;
                                linearLayout_24.Layout.Margin.Left = 5;
                                linearLayout_24.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
                                linearLayout_24.ResumeLayout(true);
                                gridView_20.Children.Add(linearLayout_24);
                            }
                            {
                                com.zalvono.ui.Widgets.TextView textView_27 = new com.zalvono.ui.Widgets.TextView();
                                textView_27.SuspendLayout();
                                textView_27.Text = "lost_pet";
                                textView_27.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
                                textView_27.MultiLanguage = true;
                                textView_27.InstanceName = "tvLost";
                                textView_27.Layout.Col = 1;
                                textView_27.Layout.MinWidth = 60;
                                textView_27.Layout.Height = 28;
                                textView_27.Layout.Padding.Top = 3;
                                textView_27.Layout.Padding.Right = 10;
                                textView_27.Layout.Padding.Bottom = 3;
                                textView_27.Layout.Padding.Left = 10;
                                // Invisible keeps the badge's space in the layout. This differs
                                // from Collapse on gvLost, which frees the space.
                                textView_27.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
                                textView_27.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Right;
                                textView_27.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
                                textView_27.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
                                textView_27.Style.ForeColor2 = null;
                                textView_27.Style.HintColor = null;
                                textView_27.Style.BackColor = new ARGBColor(255, 200, 8, 45);
                                textView_27.Style.Opacity = 1;
                                textView_27.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
                                textView_27.Style.CornerRadius = 7;
                                textView_27.ResumeLayout(true);
                                gridView_20.Children.Add(textView_27);
                            }
                            gridView_20.Layout.Margin.Top = 30;
                            gridView_20.Layout.Margin.Right = 20;
                            gridView_20.Layout.Margin.Bottom = 30;
                            gridView_20.Layout.Margin.Left = 20;
                            gridView_20.ResumeLayout(true);
                            linearLayout_f.Children.Add(gridView_20);
                        }
                        {
                            com.zalvono.ui.Widgets.LinearLayout linearLayout_28 = new com.zalvono.ui.Widgets.LinearLayout();
                            linearLayout_28.SuspendLayout();
                            linearLayout_28.ClipChildren = true;
                            linearLayout_28.Orientation = com.zalvono.ui.Orientation.Vertical;
                            linearLayout_28.IsLoading = false;
                            linearLayout_28.CloseKeyboardOnTap = true;
                            linearLayout_28.LoadingPerc = 0;
                            {
                                com.zalvono.ui.Widgets.GridView gridView_29 = new com.zalvono.ui.Widgets.GridView();
                                gridView_29.SuspendLayout();
                                gridView_29.ShowCellGrid = false;
                                {
                                    ColDefinition colDef = new ColDefinition();
                                    colDef.Width = new GridLength(1, GridLengthType.Star);
                                    gridView_29.ColDefinitions.Add(colDef);
                                }
                                {
                                    ColDefinition colDef = new ColDefinition();
                                    // A 20-unit column sits between two star columns, and btnLost
                                    // is in Col 2, the right star column.
                                    colDef.Width = new GridLength(20, GridLengthType.DependantPixel);
                                    gridView_29.ColDefinitions.Add(colDef);
                                }
                                {
                                    ColDefinition colDef = new ColDefinition();
                                    colDef.Width = new GridLength(1, GridLengthType.Star);
                                    gridView_29.ColDefinitions.Add(colDef);
                                }
                                gridView_29.ClipChildren = true;
                                gridView_29.IsLoading = false;
                                gridView_29.CloseKeyboardOnTap = true;
                                gridView_29.LoadingPerc = 0;
                                {
                                    com.zalvono.ui.Widgets.TextView textView_30 = new com.zalvono.ui.Widgets.TextView();
                                    textView_30.SuspendLayout();
                                    textView_30.Text = "report_as_lost";
                                    textView_30.AutoSize = false;
                                    textView_30.MultiLanguage = true;
                                    textView_30.InstanceName = "btnLost";
                                    textView_30.Layout.Col = 2;
                                    textView_30.Layout.Height = 30;
                                    textView_30.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
                                    textView_30.Style.ForeColor2 = null;
                                    textView_30.Style.HintColor = null;
                                    textView_30.Style.BackColor = new ARGBColor(255, 200, 8, 45);
                                    textView_30.Style.Opacity = 1;
                                    textView_30.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
                                    textView_30.Style.FontSize = 7;
                                    textView_30.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
                                    textView_30.Style.CornerRadius = 15;
                                    textView_30.ResumeLayout(true);
                                    gridView_29.Children.Add(textView_30);
                                }
                                gridView_29.InstanceName = "gvLost";
                                gridView_29.Layout.Margin.Right = 20;
                                gridView_29.Layout.Margin.Bottom = 10;
                                gridView_29.Layout.Margin.Left = 20;
                                // The report row starts collapsed and takes no height.
                                gridView_29.Layout.Visibility = com.zalvono.ui.Visibility.Collapse;
                                gridView_29.ResumeLayout(true);
                                linearLayout_28.Children.Add(gridView_29);
                            }
                            linearLayout_28.InstanceName = "";
                            linearLayout_28.Style.ForeColor2 = null;
                            linearLayout_28.Style.HintColor = null;
                            linearLayout_28.Style.BackColor = new ARGBColor(255, 255, 255, 255);
                            linearLayout_28.Style.Opacity = 1;
                            linearLayout_28.ResumeLayout(true);
                            linearLayout_f.Children.Add(linearLayout_28);
                        }
                        {
                            com.zalvono.ui.Widgets.Panel panel_31 = new com.zalvono.ui.Widgets.Panel();
                            panel_31.SuspendLayout();
                            // Clipping is turned off so the shadow of the rounded card underneath
                            // can draw outside its bounds.
                            panel_31.ClipChildren = false;
                            panel_31.IsLoading = false;
                            panel_31.CloseKeyboardOnTap = true;
                            panel_31.LoadingPerc = 0;
                            {
                                com.zalvono.ui.Widgets.Panel panel_32 = new com.zalvono.ui.Widgets.Panel();
                                panel_32.SuspendLayout();
                                panel_32.ClipChildren = false;
                                panel_32.IsLoading = false;
                                panel_32.CloseKeyboardOnTap = true;
                                panel_32.LoadingPerc = 0;
                                // This 48-unit card with a 24 radius shows only its rounded top
                                // edge. The shadow is moved up 3 units to show as a line above the
                                // list.
                                panel_32.Layout.Height = 48;
                                panel_32.Layout.Margin.Top = 10;
                                panel_32.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
                                panel_32.Style.ForeColor2 = null;
                                panel_32.Style.HintColor = null;
                                panel_32.Style.BackColor = new ARGBColor(255, 255, 255, 255);
                                panel_32.Style.Opacity = 1;
                                panel_32.Style.BoxShadow = new Shadow();
                                panel_32.Style.BoxShadow.Active = true;
                                panel_32.Style.BoxShadow.OffsetX = 0;
                                panel_32.Style.BoxShadow.Color = new ARGBColor(255, 0, 0, 0);
                                panel_32.Style.BoxShadow.OffsetY = -3;
                                panel_32.Style.BoxShadow.BlurLength = 5;
                                panel_32.Style.CornerRadius = 24;
                                panel_32.ResumeLayout(true);
                                panel_31.Children.Add(panel_32);
                            }
                            {
                                com.zalvono.ui.Widgets.LinearLayout linearLayout_33 = new com.zalvono.ui.Widgets.LinearLayout();
                                linearLayout_33.SuspendLayout();
                                linearLayout_33.ClipChildren = true;
                                linearLayout_33.Orientation = com.zalvono.ui.Orientation.Vertical;
                                linearLayout_33.IsLoading = false;
                                linearLayout_33.CloseKeyboardOnTap = true;
                                linearLayout_33.LoadingPerc = 0;
                                {
                                    com.zalvono.ui.Widgets.Panel panel_34 = new com.zalvono.ui.Widgets.Panel();
                                    panel_34.SuspendLayout();
                                    panel_34.ClipChildren = true;
                                    panel_34.IsLoading = false;
                                    panel_34.CloseKeyboardOnTap = true;
                                    panel_34.LoadingPerc = 0;
                                    {
                                        com.zalvono.ui.Widgets.GridView gridView_35 = new com.zalvono.ui.Widgets.GridView();
                                        gridView_35.SuspendLayout();
                                        gridView_35.ShowCellGrid = false;
                                        {
                                            ColDefinition colDef = new ColDefinition();
                                            colDef.Width = new GridLength(28, GridLengthType.DependantPixel);
                                            gridView_35.ColDefinitions.Add(colDef);
                                        }
                                        {
                                            ColDefinition colDef = new ColDefinition();
                                            colDef.Width = new GridLength(1, GridLengthType.Star);
                                            gridView_35.ColDefinitions.Add(colDef);
                                        }
                                        {
                                            ColDefinition colDef = new ColDefinition();
                                            colDef.Width = new GridLength(24, GridLengthType.DependantPixel);
                                            gridView_35.ColDefinitions.Add(colDef);
                                        }
                                        gridView_35.ClipChildren = true;
                                        gridView_35.IsLoading = false;
                                        gridView_35.CloseKeyboardOnTap = true;
                                        gridView_35.LoadingPerc = 0;
                                        {
                                            com.zalvono.ui.Widgets.ImageView imageView_36 = new com.zalvono.ui.Widgets.ImageView();
                                            imageView_36.SuspendLayout();
                                            imageView_36.Source = new com.zalvono.ui.FileReference();
                                            imageView_36.Source.Path = "Resources\\Icons\\PetProfile\\edit.png";
                                            imageView_36.RenderBackColor = null;
                                            imageView_36.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
                                            imageView_36.Layout.Width = 24;
                                            imageView_36.Layout.Height = 24;
                                            imageView_36.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
                                            imageView_36.ResumeLayout(true);
                                            gridView_35.Children.Add(imageView_36);
                                        }
                                        {
                                            com.zalvono.ui.Widgets.LinearLayout linearLayout_37 = new com.zalvono.ui.Widgets.LinearLayout();
                                            linearLayout_37.SuspendLayout();
                                            linearLayout_37.ClipChildren = true;
                                            linearLayout_37.Orientation = com.zalvono.ui.Orientation.Vertical;
                                            linearLayout_37.IsLoading = false;
                                            linearLayout_37.CloseKeyboardOnTap = true;
                                            linearLayout_37.LoadingPerc = 0;
                                            {
                                                com.zalvono.ui.Widgets.TextView textView_38 = new com.zalvono.ui.Widgets.TextView();
                                                textView_38.SuspendLayout();
                                                textView_38.Text = "evo_edit_pet_profile";
                                                textView_38.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
                                                textView_38.NoWrap = false;
                                                textView_38.MultiLanguage = true;
                                                textView_38.InstanceName = "";
                                                textView_38.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
                                                textView_38.Style.ForeColor2 = null;
                                                textView_38.Style.HintColor = null;
                                                textView_38.Style.Opacity = 1;
                                                textView_38.Style.FontSize = 9;
                                                textView_38.ResumeLayout(true);
                                                linearLayout_37.Children.Add(textView_38);
                                            }
                                            {
                                                com.zalvono.ui.Widgets.TextView textView_39 = new com.zalvono.ui.Widgets.TextView();
                                                textView_39.SuspendLayout();
                                                textView_39.Text = "evo_edit_pet_profile_desc";
                                                textView_39.NoWrap = false;
                                                textView_39.AutoSize = false;
                                                textView_39.MultiLanguage = true;
                                                textView_39.InstanceName = "";
                                                textView_39.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
                                                textView_39.Style.ForeColor2 = null;
                                                textView_39.Style.HintColor = null;
                                                textView_39.Style.Opacity = 1;
                                                textView_39.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
                                                textView_39.Style.FontSize = 7;
                                                textView_39.ResumeLayout(true);
                                                linearLayout_37.Children.Add(textView_39);
                                            }
                                            linearLayout_37.Layout.Col = 1;
                                            linearLayout_37.Layout.Margin.Right = 5;
                                            linearLayout_37.Layout.Margin.Left = 5;
                                            linearLayout_37.ResumeLayout(true);
                                            gridView_35.Children.Add(linearLayout_37);
                                        }
                                        {
                                            com.zalvono.ui.Widgets.ImageView imageView_40 = new com.zalvono.ui.Widgets.ImageView();
                                            imageView_40.SuspendLayout();
                                            imageView_40.Source = new com.zalvono.ui.FileReference();
                                            imageView_40.Source.Path = "Resources\\Icons\\arrow_right.png";
                                            imageView_40.RenderBackColor = null;
                                            imageView_40.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
                                            imageView_40.Layout.Col = 2;
                                            imageView_40.Layout.Width = 18;
                                            imageView_40.Layout.Height = 18;
                                            imageView_40.ResumeLayout(true);
                                            gridView_35.Children.Add(imageView_40);
                                        }
                                        gridView_35.InstanceName = "";
                                        gridView_35.ResumeLayout(true);
                                        panel_34.Children.Add(gridView_35);
                                    }
                                    {
                                        // This empty panel is added last so it sits on top of the
                                        // row and receives the taps for btnProfile.
                                        com.zalvono.ui.Widgets.Panel panel_41 = new com.zalvono.ui.Widgets.Panel();
                                        panel_41.SuspendLayout();
                                        panel_41.ClipChildren = true;
                                        panel_41.IsLoading = false;
                                        panel_41.CloseKeyboardOnTap = true;
                                        panel_41.LoadingPerc = 0;
                                        panel_41.InstanceName = "btnProfileClick";
                                        panel_41.ResumeLayout(true);
                                        panel_34.Children.Add(panel_41);
                                    }
                                    panel_34.InstanceName = "btnProfile";
                                    panel_34.Layout.Margin.Top = 15;
                                    panel_34.Layout.Margin.Right = 20;
                                    panel_34.Layout.Margin.Bottom = 5;
                                    panel_34.Layout.Margin.Left = 20;
                                    panel_34.ResumeLayout(true);
                                    linearLayout_33.Children.Add(panel_34);
                                }
                                {
                                    com.zalvono.ui.Widgets.Panel panel_42 = new com.zalvono.ui.Widgets.Panel();
                                    panel_42.SuspendLayout();
                                    panel_42.ClipChildren = true;
                                    panel_42.IsLoading = false;
                                    panel_42.CloseKeyboardOnTap = true;
                                    panel_42.LoadingPerc = 0;
                                    panel_42.InstanceName = "separatorActivityProfile";
                                    panel_42.Layout.Height = 1;
                                    panel_42.Layout.Margin.Right = 20;
                                    panel_42.Layout.Margin.Left = 20;
                                    panel_42.Style.ForeColor2 = null;
                                    panel_42.Style.HintColor = null;
                                    // The alpha of 15 gives a faint divider line. UpdateUI hides
                                    // it together with the activity row.
                                    panel_42.Style.BackColor = new ARGBColor(15, 57, 65, 55);
                                    panel_42.Style.Opacity = 1;
                                    panel_42.ResumeLayout(true);
                                    linearLayout_33.Children.Add(panel_42);
                                }
                                {
                                    com.zalvono.ui.Widgets.Panel panel_43 = new com.zalvono.ui.Widgets.Panel();
                                    panel_43.SuspendLayout();
                                    panel_43.ClipChildren = true;
                                    panel_43.IsLoading = false;
                                    panel_43.CloseKeyboardOnTap = true;
                                    panel_43.LoadingPerc = 0;
                                    {
                                        com.zalvono.ui.Widgets.GridView gridView_44 = new com.zalvono.ui.Widgets.GridView();
                                        gridView_44.SuspendLayout();
                                        gridView_44.ShowCellGrid = false;
                                        {
                                            ColDefinition colDef = new ColDefinition();
                                            colDef.Width = new GridLength(28, GridLengthType.DependantPixel);
                                            gridView_44.ColDefinitions.Add(colDef);
                                        }
                                        {
                                            ColDefinition colDef = new ColDefinition();
                                            colDef.Width = new GridLength(1, GridLengthType.Star);
                                            gridView_44.ColDefinitions.Add(colDef);
                                        }
                                        {
                                            ColDefinition colDef = new ColDefinition();
                                            colDef.Width = new GridLength(24, GridLengthType.DependantPixel);
                                            gridView_44.ColDefinitions.Add(colDef);
                                        }
                                        gridView_44.ClipChildren = true;
                                        gridView_44.IsLoading = false;
                                        gridView_44.CloseKeyboardOnTap = true;
                                        gridView_44.LoadingPerc = 0;
                                        {
                                            com.zalvono.ui.Widgets.ImageView imageView_45 = new com.zalvono.ui.Widgets.ImageView();
                                            imageView_45.SuspendLayout();
                                            imageView_45.Source = new com.zalvono.ui.FileReference();
                                            // This is the default dog icon. UpdateUI switches it
                                            // to the cat icon for pets that are not dogs.
                                            imageView_45.Source.Path = "Resources\\Icons\\PetProfile\\activity_profile_dog.png";
                                            imageView_45.RenderBackColor = null;
                                            imageView_45.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
                                            imageView_45.InstanceName = "ivActivityProfile";
                                            imageView_45.Layout.Width = 24;
                                            imageView_45.Layout.Height = 24;
                                            imageView_45.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
                                            imageView_45.ResumeLayout(true);
                                            gridView_44.Children.Add(imageView_45);
                                        }
                                        {
                                            com.zalvono.ui.Widgets.LinearLayout linearLayout_46 = new com.zalvono.ui.Widgets.LinearLayout();
                                            linearLayout_46.SuspendLayout();
                                            linearLayout_46.ClipChildren = true;
                                            linearLayout_46.Orientation = com.zalvono.ui.Orientation.Vertical;
                                            linearLayout_46.IsLoading = false;
                                            linearLayout_46.CloseKeyboardOnTap = true;
                                            linearLayout_46.LoadingPerc = 0;
                                            {
                                                com.zalvono.ui.Widgets.TextView textView_47 = new com.zalvono.ui.Widgets.TextView();
                                                textView_47.SuspendLayout();
                                                textView_47.Text = "evo_activity_profile";
                                                textView_47.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
                                                textView_47.NoWrap = false;
                                                textView_47.MultiLanguage = true;
                                                textView_47.InstanceName = "";
                                                textView_47.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
                                                textView_47.Style.ForeColor2 = null;
                                                textView_47.Style.HintColor = null;
                                                textView_47.Style.Opacity = 1;
                                                textView_47.Style.FontSize = 9;
                                                textView_47.ResumeLayout(true);
                                                linearLayout_46.Children.Add(textView_47);
                                            }
                                            {
                                                com.zalvono.ui.Widgets.TextView textView_48 = new com.zalvono.ui.Widgets.TextView();
                                                textView_48.SuspendLayout();
                                                textView_48.Text = "evo_activity_profile_desc_short";
                                                textView_48.NoWrap = false;
                                                textView_48.AutoSize = false;
                                                textView_48.MultiLanguage = true;
                                                textView_48.InstanceName = "";
                                                textView_48.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
                                                textView_48.Style.ForeColor2 = null;
                                                textView_48.Style.HintColor = null;
                                                textView_48.Style.Opacity = 1;
                                                textView_48.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
                                                textView_48.Style.FontSize = 7;
                                                textView_48.ResumeLayout(true);
                                                linearLayout_46.Children.Add(textView_48);
                                            }
                                            linearLayout_46.Layout.Col = 1;
                                            linearLayout_46.Layout.Margin.Right = 5;
                                            linearLayout_46.Layout.Margin.Left = 5;
                                            linearLayout_46.ResumeLayout(true);
                                            gridView_44.Children.Add(linearLayout_46);
                                        }
                                        {
                                            com.zalvono.ui.Widgets.ImageView imageView_49 = new com.zalvono.ui.Widgets.ImageView();
                                            imageView_49.SuspendLayout();
                                            imageView_49.Source = new com.zalvono.ui.FileReference();
                                            imageView_49.Source.Path = "Resources\\Icons\\arrow_right.png";
                                            imageView_49.RenderBackColor = null;
                                            imageView_49.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
                                            imageView_49.Layout.Col = 2;
                                            imageView_49.Layout.Width = 18;
                                            imageView_49.Layout.Height = 18;
                                            imageView_49.ResumeLayout(true);
                                            gridView_44.Children.Add(imageView_49);
                                        }
                                        gridView_44.InstanceName = "";
                                        gridView_44.ResumeLayout(true);
                                        panel_43.Children.Add(gridView_44);
                                    }
                                    {
                                        com.zalvono.ui.Widgets.Panel panel_50 = new com.zalvono.ui.Widgets.Panel();
                                        panel_50.SuspendLayout();
                                        panel_50.ClipChildren = true;
                                        panel_50.IsLoading = false;
                                        panel_50.CloseKeyboardOnTap = true;
                                        panel_50.LoadingPerc = 0;
                                        panel_50.InstanceName = "btnActivityProfileClick";
                                        panel_50.ResumeLayout(true);
                                        panel_43.Children.Add(panel_50);
                                    }
                                    panel_43.InstanceName = "btnActivityProfile";
                                    panel_43.Layout.Margin.Top = 5;
                                    panel_43.Layout.Margin.Right = 20;
                                    panel_43.Layout.Margin.Bottom = 5;
                                    panel_43.Layout.Margin.Left = 20;
                                    panel_43.ResumeLayout(true);
                                    linearLayout_33.Children.Add(panel_43);
                                }
                                linearLayout_33.Layout.Margin.Top = 15;
                                linearLayout_33.Layout.Margin.Bottom = 15;
                                linearLayout_33.Style.ForeColor2 = null;
                                linearLayout_33.Style.HintColor = null;
                                // The background and shadow alpha are 0, so this container is
                                // transparent and the white card under it shows through.
                                linearLayout_33.Style.BackColor = new ARGBColor(0, 255, 255, 255);
                                linearLayout_33.Style.Opacity = 1;
                                linearLayout_33.Style.BoxShadow = new Shadow();
                                linearLayout_33.Style.BoxShadow.Active = true;
                                linearLayout_33.Style.BoxShadow.OffsetX = 0;
                                linearLayout_33.Style.BoxShadow.Color = new ARGBColor(0, 255, 255, 255);
                                linearLayout_33.Style.BoxShadow.OffsetY = 0;
                                linearLayout_33.Style.BoxShadow.BlurLength = 6;
                                linearLayout_33.ResumeLayout(true);
                                panel_31.Children.Add(linearLayout_33);
                            }
                            panel_31.ResumeLayout(true);
                            linearLayout_f.Children.Add(panel_31);
                        }
                        {
                            com.zalvono.ui.Widgets.Panel panel_51 = new com.zalvono.ui.Widgets.Panel();
                            panel_51.SuspendLayout();
                            panel_51.ClipChildren = false;
                            panel_51.IsLoading = false;
                            panel_51.CloseKeyboardOnTap = true;
                            panel_51.LoadingPerc = 0;
                            {
                                com.zalvono.ui.Widgets.Panel panel_52 = new com.zalvono.ui.Widgets.Panel();
                                panel_52.SuspendLayout();
                                panel_52.ClipChildren = false;
                                panel_52.IsLoading = false;
                                panel_52.CloseKeyboardOnTap = true;
                                panel_52.LoadingPerc = 0;
                                {
                                    com.zalvono.ui.Widgets.TextView textView_53 = new com.zalvono.ui.Widgets.TextView();
                                    textView_53.SuspendLayout();
                                    textView_53.Text = "products";
                                    textView_53.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
                                    textView_53.AutoSize = false;
                                    textView_53.MultiLanguage = true;
                                    textView_53.Layout.Margin.Top = 5;
                                    textView_53.Layout.Margin.Right = 20;
                                    textView_53.Layout.Margin.Left = 20;
                                    textView_53.Style.ForeColor2 = null;
                                    textView_53.Style.HintColor = null;
                                    textView_53.Style.Opacity = 1;
                                    textView_53.Style.FontSize = 12;
                                    textView_53.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
                                    textView_53.ResumeLayout(true);
                                    panel_52.Children.Add(textView_53);
                                }
                                panel_52.Layout.Height = 48;
                                panel_52.Layout.Margin.Top = 10;
                                panel_52.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
                                panel_52.Style.ForeColor2 = null;
                                panel_52.Style.HintColor = null;
                                panel_52.Style.BackColor = new ARGBColor(255, 255, 255, 255);
                                panel_52.Style.Opacity = 1;
                                panel_52.Style.BoxShadow = new Shadow();
                                panel_52.Style.BoxShadow.Active = true;
                                panel_52.Style.BoxShadow.OffsetX = 0;
                                panel_52.Style.BoxShadow.Color = new ARGBColor(255, 0, 0, 0);
                                panel_52.Style.BoxShadow.OffsetY = -3;
                                panel_52.Style.BoxShadow.BlurLength = 5;
                                panel_52.Style.CornerRadius = 24;
                                panel_52.ResumeLayout(true);
                                panel_51.Children.Add(panel_52);
                            }
                            {
                                com.zalvono.ui.Widgets.LinearLayout linearLayout_54 = new com.zalvono.ui.Widgets.LinearLayout();
                                linearLayout_54.SuspendLayout();
                                linearLayout_54.ClipChildren = true;
                                linearLayout_54.Orientation = com.zalvono.ui.Orientation.Vertical;
                                linearLayout_54.IsLoading = false;
                                linearLayout_54.CloseKeyboardOnTap = true;
                                linearLayout_54.LoadingPerc = 0;
                                {
                                    com.zalvono.ui.Widgets.Panel panel_55 = new com.zalvono.ui.Widgets.Panel();
                                    panel_55.SuspendLayout();
                                    panel_55.ClipChildren = true;
                                    panel_55.IsLoading = false;
                                    panel_55.CloseKeyboardOnTap = true;
                                    panel_55.LoadingPerc = 0;
                                    // This 20-unit spacer keeps the product rows below the
                                    // "products" header that is drawn in the card behind.
                                    panel_55.Layout.Height = 20;
                                    panel_55.ResumeLayout(true);
                                    linearLayout_54.Children.Add(panel_55);
                                }
                                {
                                    com.zalvono.ui.Widgets.Panel panel_56 = new com.zalvono.ui.Widgets.Panel();
                                    panel_56.SuspendLayout();
                                    panel_56.ClipChildren = true;
                                    panel_56.IsLoading = false;
                                    panel_56.CloseKeyboardOnTap = true;
                                    panel_56.LoadingPerc = 0;
                                    {
                                        com.zalvono.ui.Widgets.GridView gridView_57 = new com.zalvono.ui.Widgets.GridView();
                                        gridView_57.SuspendLayout();
                                        gridView_57.ShowCellGrid = false;
                                        {
                                            ColDefinition colDef = new ColDefinition();
                                            colDef.Width = new GridLength(50, GridLengthType.DependantPixel);
                                            gridView_57.ColDefinitions.Add(colDef);
                                        }
                                        {
                                            ColDefinition colDef = new ColDefinition();
                                            colDef.Width = new GridLength(1, GridLengthType.Star);
                                            gridView_57.ColDefinitions.Add(colDef);
                                        }
                                        {
                                            ColDefinition colDef = new ColDefinition();
                                            colDef.Width = new GridLength(24, GridLengthType.DependantPixel);
                                            gridView_57.ColDefinitions.Add(colDef);
                                        }
                                        gridView_57.ClipChildren = true;
                                        gridView_57.IsLoading = false;
                                        gridView_57.CloseKeyboardOnTap = true;
                                        gridView_57.LoadingPerc = 0;
                                        {
                                            com.zalvono.ui.Widgets.ImageView imageView_58 = new com.zalvono.ui.Widgets.ImageView();
                                            imageView_58.SuspendLayout();
                                            imageView_58.Source = new com.zalvono.ui.FileReference();
                                            imageView_58.Source.Path = "Resources\\ObvaZa\\Icons\\product_gps.png";
                                            imageView_58.RenderBackColor = null;
                                            imageView_58.SourceID = "";
                                            imageView_58.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smCrop;
                                            imageView_58.MaskMode = com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
                                            imageView_58.InstanceName = "";
                                            imageView_58.Layout.Width = 50;
                                            imageView_58.Layout.Height = 50;
                                            imageView_58.ResumeLayout(true);
                                            gridView_57.Children.Add(imageView_58);
                                        }
                                        {
                                            com.zalvono.ui.Widgets.LinearLayout linearLayout_59 = new com.zalvono.ui.Widgets.LinearLayout();
                                            linearLayout_59.SuspendLayout();
                                            linearLayout_59.ClipChildren = true;
                                            linearLayout_59.Orientation = com.zalvono.ui.Orientation.Vertical;
                                            linearLayout_59.IsLoading = false;
                                            linearLayout_59.CloseKeyboardOnTap = true;
                                            linearLayout_59.LoadingPerc = 0;
                                            {
                                                com.zalvono.ui.Widgets.TextView textView_60 = new com.zalvono.ui.Widgets.TextView();
                                                textView_60.SuspendLayout();
                                                // This placeholder name is replaced with the
                                                // "product_gps_name" translation when the GPS panel
                                                // is shown.
                                                textView_60.Text = "ObvaZaGPS";
                                                textView_60.InstanceName = "tvGPSName";
                                                textView_60.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
                                                textView_60.Style.ForeColor2 = null;
                                                textView_60.Style.HintColor = null;
                                                textView_60.Style.Opacity = 1;
                                                textView_60.Style.FontSize = 12;
                                                textView_60.ResumeLayout(true);
                                                linearLayout_59.Children.Add(textView_60);
                                            }
                                            {
                                                com.zalvono.ui.Widgets.TextView textView_61 = new com.zalvono.ui.Widgets.TextView();
                                                textView_61.SuspendLayout();
                                                textView_61.Text = " ABC1234";
                                                textView_61.NoWrap = false;
                                                textView_61.AutoSize = false;
                                                textView_61.InstanceName = "tvGPSSerial";
                                                textView_61.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
                                                textView_61.Style.ForeColor2 = null;
                                                textView_61.Style.HintColor = null;
                                                textView_61.Style.Opacity = 1;
                                                textView_61.Style.FontSize = 7;
                                                textView_61.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
                                                textView_61.ResumeLayout(true);
                                                linearLayout_59.Children.Add(textView_61);
                                            }
                                            {
                                                com.zalvono.ui.Widgets.GridView gridView_62 = new com.zalvono.ui.Widgets.GridView();
                                                gridView_62.SuspendLayout();
                                                gridView_62.ShowCellGrid = false;
                                                {
                                                    ColDefinition colDef = new ColDefinition();
                                                    colDef.Width = new GridLength(14, GridLengthType.DependantPixel);
                                                    gridView_62.ColDefinitions.Add(colDef);
                                                }
                                                {
                                                    ColDefinition colDef = new ColDefinition();
                                                    colDef.Width = new GridLength(1, GridLengthType.Star);
                                                    gridView_62.ColDefinitions.Add(colDef);
                                                }
                                                gridView_62.ClipChildren = true;
                                                gridView_62.IsLoading = false;
                                                gridView_62.CloseKeyboardOnTap = true;
                                                gridView_62.LoadingPerc = 0;
                                                {
                                                    com.zalvono.ui.Widgets.Circle circle_63 = new com.zalvono.ui.Widgets.Circle();
                                                    circle_63.SuspendLayout();
                                                    circle_63.ShowShadow = false;
                                                    circle_63.OuterRay = 100;
                                                    circle_63.InnerRay = 0;
                                                    circle_63.InstanceName = "circleGPSService";
                                                    circle_63.Layout.Width = 10;
                                                    circle_63.Layout.Height = 10;
                                                    // The default status color is set here. UpdateUI
                                                    // always overrides ForeColor with red or secondary
                                                    // before the panel becomes visible.
                                                    circle_63.Style.ForeColor = new ARGBColor(255, 221, 100, 85);
                                                    circle_63.Style.ForeColor2 = null;
                                                    circle_63.Style.HintColor = null;
                                                    circle_63.Style.BackColor = new ARGBColor(255, 221, 100, 85);
                                                    circle_63.Style.Opacity = 1;
                                                    circle_63.ResumeLayout(true);
                                                    gridView_62.Children.Add(circle_63);
                                                }
                                                {
                                                    com.zalvono.ui.Widgets.TextView textView_64 = new com.zalvono.ui.Widgets.TextView();
                                                    textView_64.SuspendLayout();
                                                    textView_64.Text = "service_not_active";
                                                    textView_64.NoWrap = false;
                                                    textView_64.AutoSize = false;
                                                    textView_64.MultiLanguage = true;
                                                    textView_64.InstanceName = "tvGPSService";
                                                    textView_64.Layout.Col = 1;
                                                    textView_64.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
                                                    textView_64.Style.ForeColor2 = null;
                                                    textView_64.Style.HintColor = null;
                                                    textView_64.Style.Opacity = 1;
                                                    textView_64.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
                                                    textView_64.Style.FontSize = 7;
                                                    textView_64.ResumeLayout(true);
                                                    gridView_62.Children.Add(textView_64);
                                                }
                                                gridView_62.InstanceName = "";
                                                gridView_62.Layout.Margin.Top = 3;
                                                gridView_62.ResumeLayout(true);
                                                linearLayout_59.Children.Add(gridView_62);
                                            }
                                            linearLayout_59.Layout.Col = 1;
                                            linearLayout_59.Layout.Margin.Right = 5;
                                            linearLayout_59.Layout.Margin.Left = 5;
                                            linearLayout_59.ResumeLayout(true);
                                            gridView_57.Children.Add(linearLayout_59);
                                        }
                                        {
                                            com.zalvono.ui.Widgets.ImageView imageView_65 = new com.zalvono.ui.Widgets.ImageView();
                                            imageView_65.SuspendLayout();
                                            imageView_65.Source = new com.zalvono.ui.FileReference();
                                            imageView_65.Source.Path = "Resources\\Icons\\arrow_right.png";
                                            imageView_65.RenderBackColor = null;
                                            imageView_65.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
                                            imageView_65.Layout.Col = 2;
                                            imageView_65.Layout.Width = 18;
                                            imageView_65.Layout.Height = 18;
                                            imageView_65.ResumeLayout(true);
                                            gridView_57.Children.Add(imageView_65);
                                        }
                                        gridView_57.Layout.Margin.Top = 15;
                                        gridView_57.Layout.Margin.Right = 15;
                                        gridView_57.Layout.Margin.Bottom = 15;
                                        gridView_57.Layout.Margin.Left = 15;
                                        gridView_57.ResumeLayout(true);
                                        panel_56.Children.Add(gridView_57);
                                    }
                                    {
                                        // This overlay is added after the grid so that taps reach
                                        // panelGPSClick.
                                        com.zalvono.ui.Widgets.Panel panel_66 = new com.zalvono.ui.Widgets.Panel();
                                        panel_66.SuspendLayout();
                                        panel_66.ClipChildren = true;
                                        panel_66.IsLoading = false;
                                        panel_66.CloseKeyboardOnTap = true;
                                        panel_66.LoadingPerc = 0;
                                        panel_66.InstanceName = "panelGPSClick";
                                        panel_66.ResumeLayout(true);
                                        panel_56.Children.Add(panel_66);
                                    }
                                    // The panel is hidden by UpdateUI when the pet has no device.
                                    panel_56.InstanceName = "panelGPS";
                                    panel_56.Layout.Margin.Top = 30;
                                    panel_56.Layout.Margin.Right = 20;
                                    panel_56.Layout.Margin.Left = 20;
                                    panel_56.Style.ForeColor2 = null;
                                    panel_56.Style.HintColor = null;
                                    panel_56.Style.BackColor = new ARGBColor(15, 57, 65, 55);
                                    panel_56.Style.Opacity = 1;
                                    panel_56.Style.CornerRadius = 30;
                                    panel_56.ResumeLayout(true);
                                    linearLayout_54.Children.Add(panel_56);
                                }
                                {
                                    com.zalvono.ui.Widgets.Panel panel_67 = new com.zalvono.ui.Widgets.Panel();
                                    panel_67.SuspendLayout();
                                    panel_67.ClipChildren = true;
                                    panel_67.IsLoading = false;
                                    panel_67.CloseKeyboardOnTap = true;
                                    panel_67.LoadingPerc = 0;
                                    {
                                        com.zalvono.ui.Widgets.GridView gridView_68 = new com.zalvono.ui.Widgets.GridView();
                                        gridView_68.SuspendLayout();
                                        gridView_68.ShowCellGrid = false;
                                        {
                                            ColDefinition colDef = new ColDefinition();
                                            colDef.Width = new GridLength(50, GridLengthType.DependantPixel);
                                            gridView_68.ColDefinitions.Add(colDef);
                                        }
                                        {
                                            ColDefinition colDef = new ColDefinition();
                                            colDef.Width = new GridLength(1, GridLengthType.Star);
                                            gridView_68.ColDefinitions.Add(colDef);
                                        }
                                        {
                                            ColDefinition colDef = new ColDefinition();
                                            colDef.Width = new GridLength(24, GridLengthType.DependantPixel);
                                            gridView_68.ColDefinitions.Add(colDef);
                                        }
                                        gridView_68.ClipChildren = true;
                                        gridView_68.IsLoading = false;
                                        gridView_68.CloseKeyboardOnTap = true;
                                        gridView_68.LoadingPerc = 0;
                                        {
                                            com.zalvono.ui.Widgets.ImageView imageView_69 = new com.zalvono.ui.Widgets.ImageView();
                                            imageView_69.SuspendLayout();
                                            imageView_69.Source = new com.zalvono.ui.FileReference();
                                            imageView_69.Source.Path = "Resources\\ObvaZa\\Icons\\product_qrtag.png";
                                            imageView_69.RenderBackColor = null;
                                            imageView_69.SourceID = "";
                                            imageView_69.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smCrop;
                                            imageView_69.MaskMode = com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
                                            imageView_69.InstanceName = "";
                                            imageView_69.Layout.Width = 50;
                                            imageView_69.Layout.Height = 50;
                                            imageView_69.ResumeLayout(true);
                                            gridView_68.Children.Add(imageView_69);
                                        }
                                        {
                                            com.zalvono.ui.Widgets.LinearLayout linearLayout_70 = new com.zalvono.ui.Widgets.LinearLayout();
                                            linearLayout_70.SuspendLayout();
                                            linearLayout_70.ClipChildren = true;
                                            linearLayout_70.Orientation = com.zalvono.ui.Orientation.Vertical;
                                            linearLayout_70.IsLoading = false;
                                            linearLayout_70.CloseKeyboardOnTap = true;
                                            linearLayout_70.LoadingPerc = 0;
                                            {
                                                com.zalvono.ui.Widgets.TextView textView_71 = new com.zalvono.ui.Widgets.TextView();
                                                textView_71.SuspendLayout();
                                                // This name is never updated in code, so the literal
                                                // "QR Tag" is what appears.
                                                textView_71.Text = "QR Tag";
                                                textView_71.InstanceName = "tvQrTagName";
                                                textView_71.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
                                                textView_71.Style.ForeColor2 = null;
                                                textView_71.Style.HintColor = null;
                                                textView_71.Style.Opacity = 1;
                                                textView_71.Style.FontSize = 12;
                                                textView_71.ResumeLayout(true);
                                                linearLayout_70.Children.Add(textView_71);
                                            }
                                            {
                                                com.zalvono.ui.Widgets.TextView textView_72 = new com.zalvono.ui.Widgets.TextView();
                                                textView_72.SuspendLayout();
                                                textView_72.Text = " ABC1234";
                                                textView_72.NoWrap = false;
                                                textView_72.AutoSize = false;
                                                textView_72.InstanceName = "tvQrTagSerial";
                                                textView_72.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
                                                textView_72.Style.ForeColor2 = null;
                                                textView_72.Style.HintColor = null;
                                                textView_72.Style.Opacity = 1;
                                                textView_72.Style.FontSize = 7;
                                                textView_72.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
                                                textView_72.ResumeLayout(true);
                                                linearLayout_70.Children.Add(textView_72);
                                            }
                                            {
                                                com.zalvono.ui.Widgets.GridView gridView_73 = new com.zalvono.ui.Widgets.GridView();
                                                gridView_73.SuspendLayout();
                                                gridView_73.ShowCellGrid = false;
                                                {
                                                    ColDefinition colDef = new ColDefinition();
                                                    colDef.Width = new GridLength(14, GridLengthType.DependantPixel);
                                                    gridView_73.ColDefinitions.Add(colDef);
                                                }
                                                {
                                                    ColDefinition colDef = new ColDefinition();
                                                    colDef.Width = new GridLength(1, GridLengthType.Star);
                                                    gridView_73.ColDefinitions.Add(colDef);
                                                }
                                                gridView_73.ClipChildren = true;
                                                gridView_73.IsLoading = false;
                                                gridView_73.CloseKeyboardOnTap = true;
                                                gridView_73.LoadingPerc = 0;
                                                {
                                                    com.zalvono.ui.Widgets.Circle circle_74 = new com.zalvono.ui.Widgets.Circle();
                                                    circle_74.SuspendLayout();
                                                    circle_74.ShowShadow = false;
                                                    circle_74.OuterRay = 100;
                                                    circle_74.InnerRay = 0;
                                                    circle_74.InstanceName = "circleQrTagService";
                                                    circle_74.Layout.Width = 10;
                                                    circle_74.Layout.Height = 10;
                                                    circle_74.Style.ForeColor = new ARGBColor(255, 221, 100, 85);
                                                    circle_74.Style.ForeColor2 = null;
                                                    circle_74.Style.HintColor = null;
                                                    circle_74.Style.BackColor = new ARGBColor(255, 221, 100, 85);
                                                    circle_74.Style.Opacity = 1;
                                                    circle_74.ResumeLayout(true);
                                                    gridView_73.Children.Add(circle_74);
                                                }
                                                {
                                                    com.zalvono.ui.Widgets.TextView textView_75 = new com.zalvono.ui.Widgets.TextView();
                                                    textView_75.SuspendLayout();
                                                    textView_75.Text = "service_not_active";
                                                    textView_75.NoWrap = false;
                                                    textView_75.AutoSize = false;
                                                    textView_75.MultiLanguage = true;
                                                    textView_75.InstanceName = "tvQrTagService";
                                                    textView_75.Layout.Col = 1;
                                                    textView_75.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
                                                    textView_75.Style.ForeColor2 = null;
                                                    textView_75.Style.HintColor = null;
                                                    textView_75.Style.Opacity = 1;
                                                    textView_75.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
                                                    textView_75.Style.FontSize = 7;
                                                    textView_75.ResumeLayout(true);
                                                    gridView_73.Children.Add(textView_75);
                                                }
                                                gridView_73.InstanceName = "";
                                                gridView_73.Layout.Margin.Top = 3;
                                                gridView_73.ResumeLayout(true);
                                                linearLayout_70.Children.Add(gridView_73);
                                            }
                                            linearLayout_70.Layout.Col = 1;
                                            linearLayout_70.Layout.Margin.Right = 5;
                                            linearLayout_70.Layout.Margin.Left = 5;
                                            linearLayout_70.ResumeLayout(true);
                                            gridView_68.Children.Add(linearLayout_70);
                                        }
                                        {
                                            com.zalvono.ui.Widgets.ImageView imageView_76 = new com.zalvono.ui.Widgets.ImageView();
                                            imageView_76.SuspendLayout();
                                            imageView_76.Source = new com.zalvono.ui.FileReference();
                                            imageView_76.Source.Path = "Resources\\Icons\\arrow_right.png";
                                            imageView_76.RenderBackColor = null;
                                            imageView_76.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
                                            imageView_76.Layout.Col = 2;
                                            imageView_76.Layout.Width = 18;
                                            imageView_76.Layout.Height = 18;
                                            imageView_76.ResumeLayout(true);
                                            gridView_68.Children.Add(imageView_76);
                                        }
                                        gridView_68.Layout.Margin.Top = 15;
                                        gridView_68.Layout.Margin.Right = 15;
                                        gridView_68.Layout.Margin.Bottom = 15;
                                        gridView_68.Layout.Margin.Left = 15;
                                        gridView_68.ResumeLayout(true);
                                        panel_67.Children.Add(gridView_68);
                                    }
                                    {
                                        com.zalvono.ui.Widgets.Panel panel_77 = new com.zalvono.ui.Widgets.Panel();
                                        panel_77.SuspendLayout();
                                        panel_77.ClipChildren = true;
                                        panel_77.IsLoading = false;
                                        panel_77.CloseKeyboardOnTap = true;
                                        panel_77.LoadingPerc = 0;
                                        panel_77.InstanceName = "panelQrTagClick";
                                        panel_77.ResumeLayout(true);
                                        panel_67.Children.Add(panel_77);
                                    }
                                    panel_67.InstanceName = "panelQrTag";
                                    panel_67.Layout.Margin.Top = 30;
                                    panel_67.Layout.Margin.Right = 20;
                                    panel_67.Layout.Margin.Left = 20;
                                    panel_67.Style.ForeColor2 = null;
                                    panel_67.Style.HintColor = null;
                                    panel_67.Style.BackColor = new ARGBColor(15, 57, 65, 55);
                                    panel_67.Style.Opacity = 1;
                                    panel_67.Style.CornerRadius = 30;
                                    panel_67.ResumeLayout(true);
                                    linearLayout_54.Children.Add(panel_67);
                                }
                                {
                                    com.zalvono.ui.Widgets.Panel panel_78 = new com.zalvono.ui.Widgets.Panel();
                                    panel_78.SuspendLayout();
                                    panel_78.ClipChildren = true;
                                    panel_78.IsLoading = false;
                                    panel_78.CloseKeyboardOnTap = true;
                                    panel_78.LoadingPerc = 0;
                                    {
                                        com.zalvono.ui.Widgets.GridView gridView_79 = new com.zalvono.ui.Widgets.GridView();
                                        gridView_79.SuspendLayout();
                                        gridView_79.ShowCellGrid = false;
                                        {
                                            ColDefinition colDef = new ColDefinition();
                                            colDef.Width = new GridLength(50, GridLengthType.DependantPixel);
                                            gridView_79.ColDefinitions.Add(colDef);
                                        }
                                        {
                                            ColDefinition colDef = new ColDefinition();
                                            colDef.Width = new GridLength(1, GridLengthType.Star);
                                            gridView_79.ColDefinitions.Add(colDef);
                                        }
                                        {
                                            ColDefinition colDef = new ColDefinition();
                                            colDef.Width = new GridLength(24, GridLengthType.DependantPixel);
                                            gridView_79.ColDefinitions.Add(colDef);
                                        }
                                        gridView_79.ClipChildren = true;
                                        gridView_79.IsLoading = false;
                                        gridView_79.CloseKeyboardOnTap = true;
                                        gridView_79.LoadingPerc = 0;
                                        {
                                            com.zalvono.ui.Widgets.ImageView imageView_80 = new com.zalvono.ui.Widgets.ImageView();
                                            imageView_80.SuspendLayout();
                                            imageView_80.Source = new com.zalvono.ui.FileReference();
                                            imageView_80.Source.Path = "Resources\\ObvaZa\\Icons\\product_microchip.png";
                                            imageView_80.RenderBackColor = null;
                                            imageView_80.SourceID = "";
                                            imageView_80.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smCrop;
                                            imageView_80.MaskMode = com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
                                            imageView_80.InstanceName = "";
                                            imageView_80.Layout.Width = 50;
                                            imageView_80.Layout.Height = 50;
                                            imageView_80.ResumeLayout(true);
                                            gridView_79.Children.Add(imageView_80);
                                        }
                                        {
                                            com.zalvono.ui.Widgets.LinearLayout linearLayout_81 = new com.zalvono.ui.Widgets.LinearLayout();
                                            linearLayout_81.SuspendLayout();
                                            linearLayout_81.ClipChildren = true;
                                            linearLayout_81.Orientation = com.zalvono.ui.Orientation.Vertical;
                                            linearLayout_81.IsLoading = false;
                                            linearLayout_81.CloseKeyboardOnTap = true;
                                            linearLayout_81.LoadingPerc = 0;
                                            {
                                                com.zalvono.ui.Widgets.TextView textView_82 = new com.zalvono.ui.Widgets.TextView();
                                                textView_82.SuspendLayout();
                                                textView_82.Text = "Microchip";
                                                textView_82.InstanceName = "tvMicroName";
                                                textView_82.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
                                                textView_82.Style.ForeColor2 = null;
                                                textView_82.Style.HintColor = null;
                                                textView_82.Style.Opacity = 1;
                                                textView_82.Style.FontSize = 12;
                                                textView_82.ResumeLayout(true);
                                                linearLayout_81.Children.Add(textView_82);
                                            }
                                            {
                                                com.zalvono.ui.Widgets.TextView textView_83 = new com.zalvono.ui.Widgets.TextView();
                                                textView_83.SuspendLayout();
                                                // The placeholder is replaced by the pet's microchip
                                                // value whenever the panel is visible.
                                                textView_83.Text = " ABC1234";
                                                textView_83.NoWrap = false;
                                                textView_83.AutoSize = false;
                                                textView_83.InstanceName = "tvMicroSerial";
                                                textView_83.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
                                                textView_83.Style.ForeColor2 = null;
                                                textView_83.Style.HintColor = null;
                                                textView_83.Style.Opacity = 1;
                                                textView_83.Style.FontSize = 7;
                                                textView_83.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
                                                textView_83.ResumeLayout(true);
                                                linearLayout_81.Children.Add(textView_83);
                                            }
                                            {
                                                com.zalvono.ui.Widgets.GridView gridView_84 = new com.zalvono.ui.Widgets.GridView();
                                                gridView_84.SuspendLayout();
                                                gridView_84.ShowCellGrid = false;
                                                {
                                                    ColDefinition colDef = new ColDefinition();
                                                    colDef.Width = new GridLength(14, GridLengthType.DependantPixel);
                                                    gridView_84.ColDefinitions.Add(colDef);
                                                }
                                                {
                                                    ColDefinition colDef = new ColDefinition();
                                                    colDef.Width = new GridLength(1, GridLengthType.Star);
                                                    gridView_84.ColDefinitions.Add(colDef);
                                                }
                                                gridView_84.ClipChildren = true;
                                                gridView_84.IsLoading = false;
                                                gridView_84.CloseKeyboardOnTap = true;
                                                gridView_84.LoadingPerc = 0;
                                                {
                                                    com.zalvono.ui.Widgets.Circle circle_85 = new com.zalvono.ui.Widgets.Circle();
                                                    circle_85.SuspendLayout();
                                                    circle_85.ShowShadow = false;
                                                    circle_85.OuterRay = 100;
                                                    circle_85.InnerRay = 0;
                                                    circle_85.InstanceName = "circleMicroService";
                                                    circle_85.Layout.Width = 10;
                                                    circle_85.Layout.Height = 10;
                                                    circle_85.Style.ForeColor = new ARGBColor(255, 221, 100, 85);
                                                    circle_85.Style.ForeColor2 = null;
                                                    circle_85.Style.HintColor = null;
                                                    circle_85.Style.BackColor = new ARGBColor(255, 221, 100, 85);
                                                    circle_85.Style.Opacity = 1;
                                                    circle_85.ResumeLayout(true);
                                                    gridView_84.Children.Add(circle_85);
                                                }
                                                {
                                                    com.zalvono.ui.Widgets.TextView textView_86 = new com.zalvono.ui.Widgets.TextView();
                                                    textView_86.SuspendLayout();
                                                    textView_86.Text = "service_not_active";
                                                    textView_86.NoWrap = false;
                                                    textView_86.AutoSize = false;
                                                    textView_86.MultiLanguage = true;
                                                    textView_86.InstanceName = "tvMicroService";
                                                    textView_86.Layout.Col = 1;
                                                    textView_86.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
                                                    textView_86.Style.ForeColor2 = null;
                                                    textView_86.Style.HintColor = null;
                                                    textView_86.Style.Opacity = 1;
                                                    textView_86.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
                                                    textView_86.Style.FontSize = 7;
                                                    textView_86.ResumeLayout(true);
                                                    gridView_84.Children.Add(textView_86);
                                                }
                                                gridView_84.InstanceName = "";
                                                gridView_84.Layout.Margin.Top = 3;
                                                gridView_84.ResumeLayout(true);
                                                linearLayout_81.Children.Add(gridView_84);
                                            }
                                            linearLayout_81.Layout.Col = 1;
                                            linearLayout_81.Layout.Margin.Right = 5;
                                            linearLayout_81.Layout.Margin.Left = 5;
                                            linearLayout_81.ResumeLayout(true);
                                            gridView_79.Children.Add(linearLayout_81);
                                        }
                                        {
                                            com.zalvono.ui.Widgets.ImageView imageView_87 = new com.zalvono.ui.Widgets.ImageView();
                                            imageView_87.SuspendLayout();
                                            imageView_87.Source = new com.zalvono.ui.FileReference();
                                            imageView_87.Source.Path = "Resources\\Icons\\arrow_right.png";
                                            imageView_87.RenderBackColor = null;
                                            imageView_87.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
                                            imageView_87.Layout.Col = 2;
                                            imageView_87.Layout.Width = 18;
                                            imageView_87.Layout.Height = 18;
                                            imageView_87.ResumeLayout(true);
                                            gridView_79.Children.Add(imageView_87);
                                        }
                                        gridView_79.Layout.Margin.Top = 15;
                                        gridView_79.Layout.Margin.Right = 15;
                                        gridView_79.Layout.Margin.Bottom = 15;
                                        gridView_79.Layout.Margin.Left = 15;
                                        gridView_79.ResumeLayout(true);
                                        panel_78.Children.Add(gridView_79);
                                    }
                                    {
                                        com.zalvono.ui.Widgets.Panel panel_88 = new com.zalvono.ui.Widgets.Panel();
                                        panel_88.SuspendLayout();
                                        panel_88.ClipChildren = true;
                                        panel_88.IsLoading = false;
                                        panel_88.CloseKeyboardOnTap = true;
                                        panel_88.LoadingPerc = 0;
                                        panel_88.InstanceName = "panelMicroClick";
                                        panel_88.ResumeLayout(true);
                                        panel_78.Children.Add(panel_88);
                                    }
                                    panel_78.InstanceName = "panelMicro";
                                    panel_78.Layout.Margin.Top = 30;
                                    panel_78.Layout.Margin.Right = 20;
                                    // Only the last product panel has a bottom margin, which
                                    // leaves space at the end of the scroll.
                                    panel_78.Layout.Margin.Bottom = 30;
                                    panel_78.Layout.Margin.Left = 20;
                                    panel_78.Style.ForeColor2 = null;
                                    panel_78.Style.HintColor = null;
                                    panel_78.Style.BackColor = new ARGBColor(15, 57, 65, 55);
                                    panel_78.Style.Opacity = 1;
                                    panel_78.Style.CornerRadius = 30;
                                    panel_78.ResumeLayout(true);
                                    linearLayout_54.Children.Add(panel_78);
                                }
                                linearLayout_54.Layout.Margin.Top = 15;
                                linearLayout_54.Layout.Margin.Bottom = 15;
                                linearLayout_54.ResumeLayout(true);
                                panel_51.Children.Add(linearLayout_54);
                            }
                            panel_51.InstanceName = "";
                            panel_51.ResumeLayout(true);
                            linearLayout_f.Children.Add(panel_51);
                        }
                        linearLayout_f.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
                        linearLayout_f.ResumeLayout(true);
                        scrollView_4.Children.Add(linearLayout_f);
                    }
                    scrollView_4.Layout.Row = 1;
                    scrollView_4.Style.ForeColor2 = null;
                    scrollView_4.Style.HintColor = null;
                    scrollView_4.Style.BackColor = new ARGBColor(0, 255, 255, 255);
                    scrollView_4.Style.Opacity = 1;
                    scrollView_4.ResumeLayout(true);
                    gridView_1.Children.Add(scrollView_4);
                }
                gridView_1.ResumeLayout(true);
                this.RootView.Children.Add(gridView_1);
            }
            this.RootView.Style.ForeColor2 = null;
            this.RootView.Style.HintColor = null;
            this.RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            this.RootView.Style.Opacity = 1;
            // This is the duration of the view's loading effect, in milliseconds, used by the base
            // view.
            this.LoadingEffectDurationMilliseconds = 2000;
            this.IsLoading = false;
            this.IsStarted = false;
            this.RootView.ResumeLayout(true);
        }
    }
}
