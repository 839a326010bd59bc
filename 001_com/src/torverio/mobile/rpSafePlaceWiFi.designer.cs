using com.zalvono.ui;
using com.zalvono.ui.Widgets;
namespace com.torverio.mobile
{
    public partial class rpSafePlaceWiFi : CustomWidget
    {
        /// <summary>
        /// Each protected field below is filled in the constructor by looking up the InstanceName
        /// set in CreateViewComponents, so a field and its InstanceName string must match exactly
        /// or the field stays unresolved.
        /// </summary>
        protected com.zalvono.ui.Widgets.TextView tvSafePlaceSSID;
        protected com.zalvono.ui.Widgets.TextBox tbSafePlaceName;
        protected com.zalvono.ui.Widgets.ImageView iconHome;
        protected com.zalvono.ui.Widgets.ImageView iconMountain;
        protected com.zalvono.ui.Widgets.ImageView iconSea;
        protected com.zalvono.ui.Widgets.ImageView iconOffice;
        protected com.zalvono.ui.Widgets.MapViewer mapPoints;
        protected com.zalvono.ui.Widgets.Button btnCreate;
        protected com.zalvono.ui.Widgets.Button btnDelete;
        protected com.zalvono.ui.Widgets.Button btnFocusMe;
        protected com.zalvono.ui.Widgets.Button btnMapView;
        protected com.zalvono.ui.Widgets.Button btnSave;

        /// <summary>
        /// The tree must be built before any lookup, since FindViewByInstanceName can only find
        /// widgets that have already been added under RootView.
        /// </summary>
        public rpSafePlaceWiFi()
        {
            // Must run first; moving any lookup above this line would search an empty tree.
            CreateViewComponents();
            // The string here must equal the InstanceName set on the widget ("tvSafePlaceSSID");
            // renaming one side without the other breaks the binding silently.
            tvSafePlaceSSID = FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvSafePlaceSSID");
            tbSafePlaceName = FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbSafePlaceName");
            iconHome = FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("iconHome");
            iconMountain = FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("iconMountain");
            iconSea = FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("iconSea");
            iconOffice = FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("iconOffice");
            // The map is looked up by "mapPoints"; it is configured with ManualyLoadMap = true, so
            // code using this field has to start the map load itself.
            mapPoints = FindViewByInstanceName<com.zalvono.ui.Widgets.MapViewer>("mapPoints");
            // "btnCreate" is the edit button (edit_off icon), not a creation button; the field
            // name follows the InstanceName, not the icon.
            btnCreate = FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnCreate");
            btnDelete = FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnDelete");
            btnFocusMe = FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnFocusMe");
            btnMapView = FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnMapView");
            // "btnSave" is the button captioned "skip"; its caption and its name differ.
            btnSave = FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnSave");
        }

        /// <summary>
        /// Builds the full widget tree in code. Each widget is suspended, configured, resumed and
        /// only then added to its parent, so layout runs once per widget instead of once per
        /// property change.
        /// </summary>
        private void CreateViewComponents()
        {
            // Suspending the root first keeps the many child additions below from each triggering
            // a layout pass; it is resumed on the last line of this method.
            this.RootView.SuspendLayout();

            this.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
            // Design size is a 320 x 568 portrait canvas; the numeric sizes and margins below are
            // in that design space.
            this.DesignOptions.LayoutName = "iPhone5S";
            this.DesignOptions.DesignWidth = 320;
            this.DesignOptions.DesignHeight = 568;
            this.DesignOptions.DesignOrientation = "Portrait";
            this.IsOnMeasureRunning = false;
            this.LastMeasuredWidth = 0;
            this.LastMeasuredHeight = 0;
            this.RootView.ClipChildren = false;
            this.RootView.IsLoading = false;
            this.RootView.CloseKeyboardOnTap = true;
            this.RootView.LoadingPerc = 0D;
            // Outer vertical stack holding, top to bottom: title, description, form block, map
            // panel, skip/save button.
            com.zalvono.ui.Widgets.LinearLayout a;
            a = new com.zalvono.ui.Widgets.LinearLayout();
            a.SuspendLayout();
            a.ClipChildren = true;
            a.Orientation = com.zalvono.ui.Orientation.Vertical;
            a.IsLoading = false;
            a.CloseKeyboardOnTap = true;
            a.LoadingPerc = 0D;
            com.zalvono.ui.Widgets.TextView b;
            b = new com.zalvono.ui.Widgets.TextView();
            b.SuspendLayout();
            // Text values with MultiLanguage = true are resource keys that are translated at
            // runtime, not visible text.
            b.Text = "wifi_connection";
            b.NoWrap = false;
            b.MultiLanguage = true;
            b.Layout.Margin.Bottom = 5D;
            // ARGBColor takes alpha first, so 255 is fully opaque; the description below uses
            // alpha 220 (about 86%) to appear lighter than this title.
            b.Style.ForeColor = new ARGBColor(255,57,65,55);
            b.Style.ForeColor2 = null;
            b.Style.HintColor = null;
            b.Style.Opacity = 1D;
            b.Style.FontSize = 12;
            b.ResumeLayout(true);
            a.Children.Add(b);
            com.zalvono.ui.Widgets.TextView c;
            c = new com.zalvono.ui.Widgets.TextView();
            c.SuspendLayout();
            c.Text = "rp_wifi_connection_desc";
            c.NoWrap = false;
            // AutoSize is off so the description wraps within the available width instead of
            // growing the line.
            c.AutoSize = false;
            
            c.MultiLanguage = true;
            c.Style.ForeColor = new ARGBColor(220,57,65,55);
            c.Style.ForeColor2 = null;
            c.Style.HintColor = null;
            c.Style.Opacity = 1D;
            c.ResumeLayout(true);
            a.Children.Add(c);
            // Form block with the SSID row, name field and icon picker; Layout.Row = 1 is set on
            // it further down.
            com.zalvono.ui.Widgets.LinearLayout d;
            d = new com.zalvono.ui.Widgets.LinearLayout();
            d.SuspendLayout();
            d.ClipChildren = true;
            d.Orientation = com.zalvono.ui.Orientation.Vertical;
            d.IsLoading = false;
            d.CloseKeyboardOnTap = true;
            d.LoadingPerc = 0D;
            // Two-column grid for the SSID row: an Auto column sized to the label and a Star
            // column that takes the remaining width for the value.
            com.zalvono.ui.Widgets.GridView e;
            e = new com.zalvono.ui.Widgets.GridView();
            e.SuspendLayout();
            e.ShowCellGrid = false;
            com.zalvono.ui.ColDefinition f;
            f = new com.zalvono.ui.ColDefinition();
            f.Width = new com.zalvono.ui.GridLength(1D,com.zalvono.ui.GridLengthType.Auto);
            e.ColDefinitions.Add(f);
            com.zalvono.ui.ColDefinition h;
            h = new com.zalvono.ui.ColDefinition();
            h.Width = new com.zalvono.ui.GridLength(1D,com.zalvono.ui.GridLengthType.Star);
            e.ColDefinitions.Add(h);
            e.ClipChildren = true;
            e.IsLoading = false;
            e.CloseKeyboardOnTap = true;
            e.LoadingPerc = 0D;
            com.zalvono.ui.Widgets.TextView i;
            i = new com.zalvono.ui.Widgets.TextView();
            i.SuspendLayout();
            i.Text = "safe_place_wifi_ssid";
            i.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            i.MultiLanguage = true;
            i.Style.ForeColor = new ARGBColor(255,57,65,55);
            i.Style.ForeColor2 = null;
            i.Style.HintColor = null;
            i.Style.Opacity = 1D;
            i.Style.FontSize = 7;
            i.ResumeLayout(true);
            e.Children.Add(i);
            com.zalvono.ui.Widgets.TextView l;
            l = new com.zalvono.ui.Widgets.TextView();
            l.SuspendLayout();
            // Starts empty; the network name is expected to be written into tvSafePlaceSSID at
            // runtime.
            l.Text = "";
            l.InstanceName = "tvSafePlaceSSID";
            // Col = 1 puts the SSID value in the Star column to the right of the label; the label
            // keeps the default column 0.
            l.Layout.Col = 1;
            l.Layout.Height = 26D;
            // Border alpha is 0, so the border is fully transparent even though a color is set.
            l.Style.BorderColor = new ARGBColor(0,227,227,227);
            l.Style.ForeColor = new ARGBColor(255,189,209,45);
            l.Style.ForeColor2 = null;
            l.Style.HintColor = null;
            l.Style.Opacity = 1D;
            l.Style.FontSize = 7;
            l.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            l.ResumeLayout(true);
            e.Children.Add(l);
            e.Layout.Margin.Bottom = 10D;
            e.ResumeLayout(true);
            d.Children.Add(e);
            com.zalvono.ui.Widgets.TextView m;
            m = new com.zalvono.ui.Widgets.TextView();
            m.SuspendLayout();
            m.Text = "safe_place_wifi_name";
            m.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            m.MultiLanguage = true;
            m.Style.ForeColor = new ARGBColor(255,57,65,55);
            m.Style.ForeColor2 = null;
            m.Style.HintColor = null;
            m.Style.Opacity = 1D;
            m.Style.FontSize = 7;
            m.ResumeLayout(true);
            d.Children.Add(m);
            com.zalvono.ui.Widgets.TextBox o;
            o = new com.zalvono.ui.Widgets.TextBox();
            o.SuspendLayout();
            o.Text = "";
            // The hint is a resource key because HintMultilanguage is true; the Text itself is not
            // translated.
            o.Hint = "safe_place_wifi_name_hint";
            o.IconVisible = true;
            o.IconSource = null;
            o.NoWrap = true;
            o.IsPassword = false;
            o.HideKeyboard = false;
            o.MultiLine = false;
            o.HintMultilanguage = true;
            o.InputType = com.zalvono.ui.Widgets.enumInputType.itText;
            o.InstanceName = "tbSafePlaceName";
            o.Layout.Margin.Bottom = 10D;
            o.Style.BorderColor = new ARGBColor(0,227,227,227);
            o.Style.ForeColor = new ARGBColor(255,57,65,55);
            o.Style.ForeColor2 = null;
            o.Style.HintColor = new ARGBColor(255,229,225,220);
            o.Style.Opacity = 1D;
            o.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            o.ResumeLayout(true);
            d.Children.Add(o);
            com.zalvono.ui.Widgets.TextView p;
            p = new com.zalvono.ui.Widgets.TextView();
            p.SuspendLayout();
            p.Text = "safe_place_wifi_icon";
            p.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            p.MultiLanguage = true;
            p.Layout.Margin.Bottom = 5D;
            p.Style.ForeColor = new ARGBColor(255,57,65,55);
            p.Style.ForeColor2 = null;
            p.Style.HintColor = null;
            p.Style.Opacity = 1D;
            p.Style.FontSize = 7;
            p.ResumeLayout(true);
            d.Children.Add(p);
            // Four equal Star columns, one per place icon, so each gets a quarter of the row
            // width.
            com.zalvono.ui.Widgets.GridView r;
            r = new com.zalvono.ui.Widgets.GridView();
            r.SuspendLayout();
            r.ShowCellGrid = false;
            com.zalvono.ui.ColDefinition s;
            s = new com.zalvono.ui.ColDefinition();
            s.Width = new com.zalvono.ui.GridLength(1D,com.zalvono.ui.GridLengthType.Star);
            r.ColDefinitions.Add(s);
            com.zalvono.ui.ColDefinition t;
            t = new com.zalvono.ui.ColDefinition();
            t.Width = new com.zalvono.ui.GridLength(1D,com.zalvono.ui.GridLengthType.Star);
            r.ColDefinitions.Add(t);
            com.zalvono.ui.ColDefinition u;
            u = new com.zalvono.ui.ColDefinition();
            u.Width = new com.zalvono.ui.GridLength(1D,com.zalvono.ui.GridLengthType.Star);
            r.ColDefinitions.Add(u);
            com.zalvono.ui.ColDefinition v;
            v = new com.zalvono.ui.ColDefinition();
            v.Width = new com.zalvono.ui.GridLength(1D,com.zalvono.ui.GridLengthType.Star);
            r.ColDefinitions.Add(v);
            r.ClipChildren = true;
            r.IsLoading = false;
            r.CloseKeyboardOnTap = true;
            r.LoadingPerc = 0D;
            com.zalvono.ui.Widgets.ImageView w;
            w = new com.zalvono.ui.Widgets.ImageView();
            w.SuspendLayout();
            w.Source = new com.zalvono.ui.FileReference();
            // Only home starts with an "_on" image and the other three with "_off", which marks
            // home as the preselected icon; switching selection means swapping these paths.
            w.Source.Path = "Resources\\Icons\\SafeZoneWifi\\home_on.png";
            w.RenderBackColor = null;
            w.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            w.InstanceName = "iconHome";
            w.Layout.Width = 36D;
            w.Layout.Height = 36D;
            w.ResumeLayout(true);
            r.Children.Add(w);
            com.zalvono.ui.Widgets.ImageView x;
            x = new com.zalvono.ui.Widgets.ImageView();
            x.SuspendLayout();
            x.Source = new com.zalvono.ui.FileReference();
            x.Source.Path = "Resources\\Icons\\SafeZoneWifi\\mountain_off.png";
            x.RenderBackColor = null;
            x.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            x.InstanceName = "iconMountain";
            // Column indexes 0..3 must stay distinct; two icons with the same Col would be drawn
            // over each other.
            x.Layout.Col = 1;
            x.Layout.Width = 36D;
            x.Layout.Height = 36D;
            x.ResumeLayout(true);
            r.Children.Add(x);
            com.zalvono.ui.Widgets.ImageView y;
            y = new com.zalvono.ui.Widgets.ImageView();
            y.SuspendLayout();
            y.Source = new com.zalvono.ui.FileReference();
            y.Source.Path = "Resources\\Icons\\SafeZoneWifi\\sea_off.png";
            y.RenderBackColor = null;
            y.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            y.InstanceName = "iconSea";
            y.Layout.Col = 2;
            y.Layout.Width = 36D;
            y.Layout.Height = 36D;
            y.ResumeLayout(true);
            r.Children.Add(y);
            com.zalvono.ui.Widgets.ImageView z;
            z = new com.zalvono.ui.Widgets.ImageView();
            z.SuspendLayout();
            z.Source = new com.zalvono.ui.FileReference();
            z.Source.Path = "Resources\\Icons\\SafeZoneWifi\\office_off.png";
            z.RenderBackColor = null;
            z.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            z.InstanceName = "iconOffice";
            z.Layout.Col = 3;
            z.Layout.Width = 36D;
            z.Layout.Height = 36D;
            z.ResumeLayout(true);
            r.Children.Add(z);
            r.Layout.Margin.Bottom = 15D;
            r.ResumeLayout(true);
            d.Children.Add(r);
            // Row is set, but the parent is a LinearLayout whose children are stacked in insertion
            // order; the same holds for the Row = 2 values below.
            d.Layout.Row = 1;
            d.Layout.Margin.Top = 5D;
            d.Layout.Margin.Bottom = 5D;
            d.ResumeLayout(true);
            a.Children.Add(d);
            // Panel lets the map and the button column overlap, with the buttons added last so
            // they are drawn above the map.
            com.zalvono.ui.Widgets.Panel @as;
            @as = new com.zalvono.ui.Widgets.Panel();
            @as.SuspendLayout();
            @as.ClipChildren = true;
            @as.IsLoading = false;
            @as.CloseKeyboardOnTap = true;
            @as.LoadingPerc = 0D;
            com.zalvono.ui.Widgets.MapViewer aw;
            aw = new com.zalvono.ui.Widgets.MapViewer();
            aw.SuspendLayout();
            // The map is not loaded on its own; code must trigger the load, for example once the
            // screen is shown.
            aw.ManualyLoadMap = true;
            aw.UseDefaultCompass = false;
            aw.CompassWidth = 48;
            aw.CompassHeight = 48;
            aw.CompassMargin = new com.zalvono.ui.Thickness();
            aw.CompassMargin.Top = 10D;
            aw.CompassMargin.Right = 10D;
            aw.CompassMargin.Bottom = 10D;
            aw.CompassMargin.Left = 10D;
            // Overlay alpha 46 out of 255 is about 18%, a light grey tint over the map.
            aw.OverlayColor = new ARGBColor(46,64,64,64);
            aw.InstanceName = "mapPoints";
            aw.Layout.Row = 2;
            aw.ResumeLayout(true);
            @as.Children.Add(aw);
            // Vertical column of four 60 x 60 image buttons pinned to the top right corner of the
            // map.
            com.zalvono.ui.Widgets.LinearLayout bv;
            bv = new com.zalvono.ui.Widgets.LinearLayout();
            bv.SuspendLayout();
            bv.ClipChildren = true;
            bv.Orientation = com.zalvono.ui.Orientation.Vertical;
            bv.IsLoading = false;
            bv.CloseKeyboardOnTap = true;
            bv.LoadingPerc = 0D;
            com.zalvono.ui.Widgets.Button bw;
            bw = new com.zalvono.ui.Widgets.Button();
            bw.SuspendLayout();
            bw.Title = "Button";
            bw.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            bw.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            bw.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            bw.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            bw.NormalState.Title = "Button";
            bw.NormalState.Icon = new com.zalvono.ui.FileReference();
            bw.NormalState.Icon.Path = "Resources\\MapElements\\MapButton\\edit_off.png";
            bw.NormalState.Style.ForeColor2 = null;
            bw.NormalState.Style.HintColor = null;
            bw.NormalState.Style.Opacity = 1D;
            bw.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            bw.DisabledState.Icon = null;
            bw.DisabledState.Style.ForeColor2 = null;
            bw.DisabledState.Style.HintColor = null;
            bw.DisabledState.Style.Opacity = 1D;
            bw.HighlightedState.Icon = null;
            bw.HighlightedState.Style.ForeColor2 = null;
            bw.HighlightedState.Style.HintColor = null;
            bw.HighlightedState.Style.Opacity = 1D;
            bw.SelectedState.Icon = null;
            bw.SelectedState.Style.ForeColor2 = null;
            bw.SelectedState.Style.HintColor = null;
            bw.SelectedState.Style.Opacity = 1D;
            bw.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            bw.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            bw.ImageSize = 60;
            // bsImage shows only the icon, so the "Button" titles are not displayed; ImageSize 60
            // matches the 60 x 60 layout.
            bw.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
            bw.CloseKeyboardOnTap = true;
            bw.IsLoading = false;
            bw.LoadingPerc = 0D;
            bw.InstanceName = "btnCreate";
            bw.Layout.Width = 60D;
            bw.Layout.Height = 60D;
            bw.ResumeLayout(true);
            bv.Children.Add(bw);
            com.zalvono.ui.Widgets.Button by;
            by = new com.zalvono.ui.Widgets.Button();
            by.SuspendLayout();
            by.Title = "Button";
            by.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            by.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            by.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            by.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            by.NormalState.Title = "Button";
            by.NormalState.Icon = new com.zalvono.ui.FileReference();
            by.NormalState.Icon.Path = "Resources\\MapElements\\MapButton\\trash_off.png";
            by.NormalState.Style.ForeColor2 = null;
            by.NormalState.Style.HintColor = null;
            by.NormalState.Style.Opacity = 1D;
            by.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            by.DisabledState.Icon = null;
            by.DisabledState.Style.ForeColor2 = null;
            by.DisabledState.Style.HintColor = null;
            by.DisabledState.Style.Opacity = 1D;
            by.HighlightedState.Icon = null;
            by.HighlightedState.Style.ForeColor2 = null;
            by.HighlightedState.Style.HintColor = null;
            by.HighlightedState.Style.Opacity = 1D;
            by.SelectedState.Icon = null;
            by.SelectedState.Style.ForeColor2 = null;
            by.SelectedState.Style.HintColor = null;
            by.SelectedState.Style.Opacity = 1D;
            by.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            by.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            by.ImageSize = 60;
            by.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
            by.CloseKeyboardOnTap = true;
            by.IsLoading = false;
            by.LoadingPerc = 0D;
            by.InstanceName = "btnDelete";
            by.Layout.Width = 60D;
            by.Layout.Height = 60D;
            by.ResumeLayout(true);
            // Edit and delete have no SelectedState icon, while locate-me and map-view below have
            // "_on" images, so only those two show a distinct selected look.
            bv.Children.Add(by);
            com.zalvono.ui.Widgets.Button ca;
            ca = new com.zalvono.ui.Widgets.Button();
            ca.SuspendLayout();
            ca.Title = "Button";
            ca.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            ca.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            ca.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            ca.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            ca.NormalState.Title = "Button";
            ca.NormalState.Icon = new com.zalvono.ui.FileReference();
            ca.NormalState.Icon.Path = "Resources\\MapElements\\MapButton\\man_off.png";
            ca.NormalState.Style.ForeColor2 = null;
            ca.NormalState.Style.HintColor = null;
            ca.NormalState.Style.Opacity = 1D;
            ca.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            ca.DisabledState.Icon = null;
            ca.DisabledState.Style.ForeColor2 = null;
            ca.DisabledState.Style.HintColor = null;
            ca.DisabledState.Style.Opacity = 1D;
            ca.HighlightedState.Icon = null;
            ca.HighlightedState.Style.ForeColor2 = null;
            ca.HighlightedState.Style.HintColor = null;
            ca.HighlightedState.Style.Opacity = 1D;
            // Selected state switches to man_on.png, marking locate-me as a toggle.
            ca.SelectedState.Icon = new com.zalvono.ui.FileReference();
            ca.SelectedState.Icon.Path = "Resources\\MapElements\\MapButton\\man_on.png";
            ca.SelectedState.Style.ForeColor2 = null;
            ca.SelectedState.Style.HintColor = null;
            ca.SelectedState.Style.Opacity = 1D;
            ca.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            ca.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            ca.ImageSize = 60;
            ca.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
            ca.CloseKeyboardOnTap = true;
            ca.IsLoading = false;
            ca.LoadingPerc = 0D;
            ca.InstanceName = "btnFocusMe";
            ca.Layout.Width = 60D;
            ca.Layout.Height = 60D;
            ca.ResumeLayout(true);
            bv.Children.Add(ca);
            com.zalvono.ui.Widgets.Button cc;
            cc = new com.zalvono.ui.Widgets.Button();
            cc.SuspendLayout();
            cc.Title = "Button";
            cc.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            cc.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            cc.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            cc.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            cc.NormalState.Title = "Button";
            cc.NormalState.Icon = new com.zalvono.ui.FileReference();
            cc.NormalState.Icon.Path = "Resources\\MapElements\\MapButton\\map_off.png";
            cc.NormalState.Style.ForeColor2 = null;
            cc.NormalState.Style.HintColor = null;
            cc.NormalState.Style.Opacity = 1D;
            cc.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            cc.DisabledState.Icon = null;
            cc.DisabledState.Style.ForeColor2 = null;
            cc.DisabledState.Style.HintColor = null;
            cc.DisabledState.Style.Opacity = 1D;
            cc.HighlightedState.Icon = null;
            cc.HighlightedState.Style.ForeColor2 = null;
            cc.HighlightedState.Style.HintColor = null;
            cc.HighlightedState.Style.Opacity = 1D;
            cc.SelectedState.Icon = new com.zalvono.ui.FileReference();
            cc.SelectedState.Icon.Path = "Resources\\MapElements\\MapButton\\map_on.png";
            cc.SelectedState.Style.ForeColor2 = null;
            cc.SelectedState.Style.HintColor = null;
            cc.SelectedState.Style.Opacity = 1D;
            cc.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            cc.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            cc.ImageSize = 60;
            cc.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
            cc.CloseKeyboardOnTap = true;
            cc.IsLoading = false;
            cc.LoadingPerc = 0D;
            cc.InstanceName = "btnMapView";
            // TrackAction is enabled only on the map-view button among these four.
            cc.TrackAction = true;
            cc.Layout.Width = 60D;
            cc.Layout.Height = 60D;
            cc.ResumeLayout(true);
            bv.Children.Add(cc);
            bv.Layout.Row = 2;
            bv.Layout.Margin.Top = 5D;
            bv.Layout.Margin.Right = 5D;
            bv.Layout.Margin.Bottom = 5D;
            bv.Layout.Margin.Left = 5D;
            // The alignment enums are used unqualified here, unlike elsewhere in this file, so
            // they depend on the com.exa.ui using directive.
            bv.Layout.HorizontalAlignment = HorizontalAlignment.Right;
            bv.Layout.VerticalAlignment = VerticalAlignment.Top;
            bv.ResumeLayout(true);
            @as.Children.Add(bv);
            @as.ResumeLayout(true);
            a.Children.Add(@as);
            // Text-only button captioned "skip" and stored as btnSave; the caption is the
            // translated key shown in upper case.
            com.zalvono.ui.Widgets.Button cf;
            cf = new com.zalvono.ui.Widgets.Button();
            cf.SuspendLayout();
            cf.Title = "skip";
            cf.IconMargin.Top = 4D;
            cf.IconMargin.Right = 4D;
            cf.IconMargin.Bottom = 4D;
            cf.IconMargin.Left = 4D;
            cf.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            cf.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            cf.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            cf.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            cf.NormalState.Title = "skip";
            cf.NormalState.MultiLanguage = true;
            cf.NormalState.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            cf.NormalState.Icon = null;
            cf.NormalState.Style.ForeColor = new ARGBColor(255,255,255,255);
            cf.NormalState.Style.ForeColor2 = null;
            cf.NormalState.Style.HintColor = null;
            // Background alpha 30 (about 12%) gives a faint tint behind white text.
            cf.NormalState.Style.BackColor = new ARGBColor(30,57,65,55);
            cf.NormalState.Style.Opacity = 1D;
            cf.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            cf.NormalState.Style.FontSize = 9;
            cf.NormalState.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            // A corner radius of 20 with a height of 44 gives almost fully rounded ends.
            cf.NormalState.Style.CornerRadius = 20;
            cf.DisabledState.Icon = null;
            cf.DisabledState.Style.ForeColor2 = null;
            cf.DisabledState.Style.HintColor = null;
            cf.DisabledState.Style.Opacity = 1D;
            cf.HighlightedState.Icon = null;
            cf.HighlightedState.Style.ForeColor2 = null;
            cf.HighlightedState.Style.HintColor = null;
            cf.HighlightedState.Style.Opacity = 1D;
            cf.SelectedState.Icon = null;
            cf.SelectedState.Style.ForeColor2 = null;
            cf.SelectedState.Style.HintColor = null;
            cf.SelectedState.Style.Opacity = 1D;
            cf.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            cf.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            cf.ImageSize = 32;
            cf.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsText;
            cf.CloseKeyboardOnTap = true;
            cf.IsLoading = false;
            cf.LoadingPerc = 0D;
            cf.InstanceName = "btnSave";
            cf.Layout.Row = 2;
            // MinWidth 100 with left alignment lets the button grow with a longer translated
            // caption without stretching across the row.
            cf.Layout.MinWidth = 100D;
            cf.Layout.Height = 44D;
            cf.Layout.Margin.Right = 10D;
            cf.Layout.Margin.Bottom = 10D;
            cf.Layout.Margin.Left = 10D;
            cf.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Left;
            cf.ResumeLayout(true);
            a.Children.Add(cf);
            // A 20-unit margin on every side leaves 280 units of width for the content on the
            // 320-wide design canvas.
            a.Layout.Margin.Top = 20D;
            a.Layout.Margin.Right = 20D;
            a.Layout.Margin.Bottom = 20D;
            a.Layout.Margin.Left = 20D;
            a.ResumeLayout(true);
            // The finished tree is attached only after all of its descendants have been resumed.
            this.RootView.Children.Add(a);
            this.CloseKeyboardOnTap = true;
            this.IsLoading = false;
            this.LoadingPerc = 0D;
            // Matches the SuspendLayout at the top; without it the root would never lay out its
            // children.
            this.RootView.ResumeLayout(true);
        }
    }
}
