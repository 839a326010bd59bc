using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class rowSafePlaceWiFi : CustomWidget
    {
        /// <summary>
        /// CreateViewComponents must run first, because the lookups rely on the InstanceName
        /// strings assigned there. Its locals shadow these fields.
        /// </summary>
        public rowSafePlaceWiFi()
        {
            CreateViewComponents();
            rootNameTest = this.FindViewByInstanceName<Panel>("rootNameTest");
            ivIcon = this.FindViewByInstanceName<ImageView>("ivIcon");
            tvName = this.FindViewByInstanceName<TextView>("tvName");
            tvCreationDate = this.FindViewByInstanceName<TextView>("tvCreationDate");
            mapSafePlace = this.FindViewByInstanceName<MapViewer>("mapSafePlace");
            btnEdit = this.FindViewByInstanceName<Button>("btnEdit");
            btnDelete = this.FindViewByInstanceName<Button>("btnDelete");
        }

        private void CreateViewComponents()
        {
            this.RootView.SuspendLayout();
            this.DesignOptions = new iViewDesignOptions();
            this.DesignOptions.LayoutName = "<Row>";
            this.DesignOptions.DesignWidth = ((int)(350));
            this.DesignOptions.DesignHeight = ((int)(0));
            this.DesignOptions.DesignOrientation = "Portrait";
            this.IsOnMeasureRunning = false;
            this.LastMeasuredWidth = ((int)(0));
            this.LastMeasuredHeight = ((int)(0));
            // The row height follows its content: the header, the 200-high map and the margins.
            this.RowDynamicHeight = true;
            // Alpha 0 makes the row itself transparent, so only the tinted rounded card shows.
            this.Style.ForeColor = new ARGBColor(0, 255, 255, 255);
            this.Style.ForeColor2 = null;
            this.Style.HintColor = null;
            this.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            this.Style.Opacity = 1;
            this.RootView.ClipChildren = true;
            this.RootView.IsLoading = false;
            this.RootView.CloseKeyboardOnTap = true;
            this.RootView.LoadingPerc = 0;
            // Vertical stack with the header grid on top and the map panel below.
            LinearLayout linearLayout1 = new LinearLayout();
            linearLayout1.SuspendLayout();
            linearLayout1.ClipChildren = true;
            linearLayout1.Orientation = com.zalvono.ui.Orientation.Vertical;
            linearLayout1.IsLoading = false;
            linearLayout1.CloseKeyboardOnTap = true;
            linearLayout1.LoadingPerc = 0;
            GridView gridView1 = new GridView();
            gridView1.SuspendLayout();
            gridView1.ShowCellGrid = false;
            ColDefinition colDefinition1 = new ColDefinition();
            // A 46-wide column holds the 40x40 icon. The star column gets the rest, and both the
            // name and the date sit in it.
            colDefinition1.Width = new GridLength(46, GridLengthType.DependantPixel);
            gridView1.ColDefinitions.Add(colDefinition1);
            ColDefinition colDefinition2 = new ColDefinition();
            colDefinition2.Width = new GridLength(1, GridLengthType.Star);
            gridView1.ColDefinitions.Add(colDefinition2);
            gridView1.ClipChildren = true;
            gridView1.IsLoading = false;
            gridView1.CloseKeyboardOnTap = true;
            gridView1.LoadingPerc = 0;
            ImageView ivIcon = new ImageView();
            ivIcon.SuspendLayout();
            ivIcon.Source = new FileReference();
            // Design-time placeholder. DataContext replaces it with the path from
            // SafePlaceWiFi.GetIconPath.
            ivIcon.Source.Path = "Resources\\Icons\\SafeZoneWifi\\home_on.png";
            ivIcon.RenderBackColor = null;
            ivIcon.ScaleMode = enumScaleMode.smScale;
            ivIcon.InstanceName = "ivIcon";
            ivIcon.LoadingAnimationStyle = enumLoadingAnimationStyle.Circle;
            ivIcon.Layout.Width = ((double)(40));
            ivIcon.Layout.Height = ((double)(40));
            ivIcon.ResumeLayout(true);
            gridView1.Children.Add(ivIcon);
            TextView tvName = new TextView();
            tvName.SuspendLayout();
            // Design-time sample text, overwritten with the item name on bind.
            tvName.Text = "Casa a Milano";
            tvName.NoWrap = false;
            tvName.InstanceName = "tvName";
            tvName.Layout.Col = 1;
            tvName.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            tvName.Style.ForeColor2 = null;
            tvName.Style.HintColor = null;
            tvName.Style.Opacity = 1;
            tvName.Style.FontSize = ((int)(11));
            tvName.Style.FontWeight = enumFontWeights.fwBold;
            tvName.ResumeLayout(true);
            gridView1.Children.Add(tvName);
            TextView tvCreationDate = new TextView();
            tvCreationDate.SuspendLayout();
            // Design-time sample. On bind it is replaced by CreationDate.ToShortDateString, so the
            // format follows the device culture.
            tvCreationDate.Text = "01/01/2001";
            tvCreationDate.NoWrap = false;
            tvCreationDate.AutoSize = false;
            tvCreationDate.InstanceName = "tvCreationDate";
            tvCreationDate.LoadingAnimationBehavior = enumLoadingAnimationBehavior.skipDraw;
            tvCreationDate.Layout.Col = 1;
            // Alpha 160 of 255 is about 63% opacity, which mutes the date against the
            // full-strength name in the same colour.
            tvCreationDate.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            tvCreationDate.Style.ForeColor2 = null;
            tvCreationDate.Style.HintColor = null;
            tvCreationDate.Style.Opacity = 1;
            // It shares column 1 with the name. Right alignment keeps the date at the far end
            // while the name starts on the left.
            tvCreationDate.Style.TextAlignment = TextAlignment.Right;
            tvCreationDate.Style.FontSize = ((int)(6));
            tvCreationDate.Style.FontWeight = enumFontWeights.fwBold;
            tvCreationDate.ResumeLayout(true);
            gridView1.Children.Add(tvCreationDate);
            gridView1.InstanceName = "";
            gridView1.LoadingAnimationBehavior = enumLoadingAnimationBehavior.ignore;
            gridView1.Layout.Margin.Top = ((double)(10));
            gridView1.Layout.Margin.Right = ((double)(10));
            gridView1.Layout.Margin.Bottom = ((double)(10));
            gridView1.Layout.Margin.Left = ((double)(10));
            gridView1.ResumeLayout(true);
            linearLayout1.Children.Add(gridView1);
            // The map and the button column are both children of this panel. The buttons align to
            // its bottom right over the map area: 2 x 60 + 5 + 5 = 130, which fits within the
            // 200-high map.
            Panel panel1 = new Panel();
            panel1.SuspendLayout();
            panel1.ClipChildren = true;
            panel1.IsLoading = false;
            panel1.CloseKeyboardOnTap = true;
            panel1.LoadingPerc = 0;
            MapViewer mapSafePlace = new MapViewer();
            mapSafePlace.SuspendLayout();
            mapSafePlace.ManualyLoadMap = true;
            mapSafePlace.UseDefaultCompass = false;
            // The default compass is turned off and given zero size, so nothing is drawn over the
            // small preview.
            mapSafePlace.CompassWidth = ((int)(0));
            mapSafePlace.CompassHeight = ((int)(0));
            mapSafePlace.CompassMargin = new Thickness();
            mapSafePlace.OverlayColor = null;
            mapSafePlace.InstanceName = "mapSafePlace";
            mapSafePlace.Layout.Row = 1;
            mapSafePlace.Layout.Height = ((double)(200));
            // The 1-wide border on every side is fully transparent (alpha 0) and only pads the
            // rounded edge.
            mapSafePlace.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
            mapSafePlace.Style.ForeColor2 = null;
            mapSafePlace.Style.HintColor = null;
            mapSafePlace.Style.Opacity = 1;
            mapSafePlace.Style.BorderWidth = new Thickness();
            mapSafePlace.Style.BorderWidth.Top = ((double)(1));
            mapSafePlace.Style.BorderWidth.Right = ((double)(1));
            mapSafePlace.Style.BorderWidth.Bottom = ((double)(1));
            mapSafePlace.Style.BorderWidth.Left = ((double)(1));
            // Matches the card's corner radius of 18, so the map corners follow the card outline.
            mapSafePlace.Style.CornerRadius = ((int)(18));
            mapSafePlace.ResumeLayout(true);
            panel1.Children.Add(mapSafePlace);
            LinearLayout linearLayout2 = new LinearLayout();
            linearLayout2.SuspendLayout();
            linearLayout2.ClipChildren = true;
            linearLayout2.Orientation = com.zalvono.ui.Orientation.Vertical;
            linearLayout2.IsLoading = false;
            linearLayout2.CloseKeyboardOnTap = true;
            linearLayout2.LoadingPerc = 0;
            Button btnEdit = new Button();
            btnEdit.SuspendLayout();
            btnEdit.Title = "Button";
            btnEdit.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            btnEdit.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            btnEdit.State = enumCurrentState.csNormal;
            btnEdit.LoadingAnimationBehavior = enumLoadingAnimationBehavior.skipDraw;
            btnEdit.NormalState.Title = "Button";
            btnEdit.NormalState.Icon = new FileReference();
            btnEdit.NormalState.Icon.Path = "Resources\\MapElements\\MapButton\\edit_off.png";
            btnEdit.NormalState.Style.ForeColor2 = null;
            btnEdit.NormalState.Style.HintColor = null;
            btnEdit.NormalState.Style.Opacity = 1;
            btnEdit.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            btnEdit.DisabledState.Icon = null;
            btnEdit.DisabledState.Style.ForeColor2 = null;
            btnEdit.DisabledState.Style.HintColor = null;
            btnEdit.DisabledState.Style.Opacity = 1;
            btnEdit.HighlightedState.Icon = null;
            btnEdit.HighlightedState.Style.ForeColor2 = null;
            btnEdit.HighlightedState.Style.HintColor = null;
            btnEdit.HighlightedState.Style.Opacity = 1;
            btnEdit.SelectedState.Icon = null;
            btnEdit.SelectedState.Style.ForeColor2 = null;
            btnEdit.SelectedState.Style.HintColor = null;
            btnEdit.SelectedState.Style.Opacity = 1;
            btnEdit.ImagePosition = enumImagePosition.ipTop;
            btnEdit.IconScale = enumScaleMode.smScale;
            // An image size of 60 equals the 60x60 button, so the icon fills the whole button.
            btnEdit.ImageSize = ((int)(60));
            btnEdit.ButtonStyle = enumButtonStyle.bsImage;
            btnEdit.CloseKeyboardOnTap = true;
            btnEdit.IsLoading = false;
            btnEdit.LoadingPerc = 0;
            btnEdit.InstanceName = "btnEdit";
            btnEdit.LoadingAnimationStyle = enumLoadingAnimationStyle.Circle;
            btnEdit.Layout.Width = ((double)(60));
            btnEdit.Layout.Height = ((double)(60));
            btnEdit.ResumeLayout(true);
            linearLayout2.Children.Add(btnEdit);
            Button btnDelete = new Button();
            btnDelete.SuspendLayout();
            btnDelete.Title = "Button";
            btnDelete.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            btnDelete.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            btnDelete.State = enumCurrentState.csNormal;
            btnDelete.LoadingAnimationBehavior = enumLoadingAnimationBehavior.skipDraw;
            btnDelete.NormalState.Title = "Button";
            btnDelete.NormalState.Icon = new FileReference();
            btnDelete.NormalState.Icon.Path = "Resources\\MapElements\\MapButton\\trash_off.png";
            btnDelete.NormalState.Style.ForeColor2 = null;
            btnDelete.NormalState.Style.HintColor = null;
            btnDelete.NormalState.Style.Opacity = 1;
            btnDelete.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            btnDelete.DisabledState.Icon = null;
            btnDelete.DisabledState.Style.ForeColor2 = null;
            btnDelete.DisabledState.Style.HintColor = null;
            btnDelete.DisabledState.Style.Opacity = 1;
            btnDelete.HighlightedState.Icon = null;
            btnDelete.HighlightedState.Style.ForeColor2 = null;
            btnDelete.HighlightedState.Style.HintColor = null;
            btnDelete.HighlightedState.Style.Opacity = 1;
            btnDelete.SelectedState.Icon = null;
            btnDelete.SelectedState.Style.ForeColor2 = null;
            btnDelete.SelectedState.Style.HintColor = null;
            btnDelete.SelectedState.Style.Opacity = 1;
            btnDelete.ImagePosition = enumImagePosition.ipTop;
            btnDelete.IconScale = enumScaleMode.smScale;
            // An image size of 60 equals the 60x60 button, so the icon fills the whole button.
            btnDelete.ImageSize = ((int)(60));
            btnDelete.ButtonStyle = enumButtonStyle.bsImage;
            btnDelete.CloseKeyboardOnTap = true;
            btnDelete.IsLoading = false;
            btnDelete.LoadingPerc = 0;
            btnDelete.InstanceName = "btnDelete";
            btnDelete.LoadingAnimationStyle = enumLoadingAnimationStyle.Circle;
            btnDelete.Layout.Width = ((double)(60));
            btnDelete.Layout.Height = ((double)(60));
            btnDelete.ResumeLayout(true);
            linearLayout2.Children.Add(btnDelete);
            linearLayout2.LoadingAnimationBehavior = enumLoadingAnimationBehavior.ignore;
            linearLayout2.Layout.Row = 2;
            linearLayout2.Layout.Margin.Top = ((double)(5));
            linearLayout2.Layout.Margin.Right = ((double)(5));
            linearLayout2.Layout.Margin.Bottom = ((double)(5));
            linearLayout2.Layout.Margin.Left = ((double)(5));
            linearLayout2.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Right;
            linearLayout2.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Bottom;
            linearLayout2.ResumeLayout(true);
            panel1.Children.Add(linearLayout2);
            panel1.LoadingAnimationBehavior = enumLoadingAnimationBehavior.ignore;
            panel1.Layout.Margin.Top = ((double)(5));
            panel1.ResumeLayout(true);
            linearLayout1.Children.Add(panel1);
            linearLayout1.InstanceName = "";
            linearLayout1.LoadingAnimationBehavior = enumLoadingAnimationBehavior.ignore;
            // Side margins of 20 leave a 310-wide card at the 350 design width.
            linearLayout1.Layout.Margin.Top = ((double)(10));
            linearLayout1.Layout.Margin.Right = ((double)(20));
            linearLayout1.Layout.Margin.Bottom = ((double)(10));
            linearLayout1.Layout.Margin.Left = ((double)(20));
            linearLayout1.Style.ForeColor2 = null;
            linearLayout1.Style.HintColor = null;
            // Alpha 15 of 255 is about 6% of the text colour, giving a faint card tint behind the
            // header and map.
            linearLayout1.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            linearLayout1.Style.Opacity = 1;
            // Rounds the card. The map uses the same radius of 18.
            linearLayout1.Style.CornerRadius = ((int)(18));
            linearLayout1.ResumeLayout(true);
            this.RootView.Children.Add(linearLayout1);
            // Must match the name looked up for rootNameTest in the constructor.
            this.RootView.InstanceName = "rootNameTest";
            this.RootView.Style.ForeColor = new ARGBColor(0, 255, 255, 255);
            this.RootView.Style.ForeColor2 = null;
            this.RootView.Style.HintColor = null;
            this.RootView.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            this.RootView.Style.Opacity = 1;
            this.RootView.RowDynamicHeight = true;
            this.CloseKeyboardOnTap = true;
            this.IsLoading = false;
            this.LoadingPerc = 0;
            this.RootView.ResumeLayout(true);
            
        }

    }

}
