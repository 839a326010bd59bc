using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class dialogChoseLightDuration : CustomWidget
    {
        public dialogChoseLightDuration()
        {
            // The view tree must be built first, because the lookups below find widgets by their
            // InstanceName set in CreateViewComponents. The widgets there are locals that share
            // the field names, so these lookups are the only place where the fields get assigned.
            CreateViewComponents();
            tvDuration = FindViewByInstanceName<TextView>(nameof(tvDuration));
            durationSelector = FindViewByInstanceName<AngleIndicator>(nameof(durationSelector));
            btnCancel = FindViewByInstanceName<Button>(nameof(btnCancel));
            btnConfirm = FindViewByInstanceName<Button>(nameof(btnConfirm));
        }

        /// <summary>
        /// Builds the dialog tree: a rounded card holding a vertical stack of title, subtitle, dial
        /// panel and a two-button row. Each widget is created inside a SuspendLayout/ResumeLayout
        /// pair and added to its parent only after its own ResumeLayout. Every parent resumes after
        /// all its children, and RootView resumes last, so layout runs once per subtree instead of
        /// after every property change.
        /// </summary>
        void CreateViewComponents()
        {
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions();
            // The design size of 320x568 portrait is the reference that the fixed margins, sizes
            // and font sizes below are laid out against.
            DesignOptions.LayoutName = "iPhone5S";
            DesignOptions.DesignWidth = 320;
            DesignOptions.DesignHeight = 568;
            DesignOptions.DesignOrientation = "Portrait";
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0;
            global::com.zalvono.ui.Widgets.RoundedPanel RoundedPanel1 = new global::com.zalvono.ui.Widgets.RoundedPanel();
            RoundedPanel1.SuspendLayout();
            RoundedPanel1.ClipChildren = true;
            RoundedPanel1.IsLoading = false;
            RoundedPanel1.CloseKeyboardOnTap = true;
            RoundedPanel1.LoadingPerc = 0;
            global::com.zalvono.ui.Widgets.LinearLayout MenuContainer = new global::com.zalvono.ui.Widgets.LinearLayout();
            MenuContainer.SuspendLayout();
            MenuContainer.ClipChildren = true;
            MenuContainer.Orientation = Orientation.Vertical;
            MenuContainer.IsLoading = false;
            MenuContainer.CloseKeyboardOnTap = true;
            MenuContainer.LoadingPerc = 0;
            global::com.zalvono.ui.Widgets.TextView TextView1 = new global::com.zalvono.ui.Widgets.TextView();
            TextView1.SuspendLayout();
            // With MultiLanguage set, texts such as this one are translation keys rather than
            // display text.
            TextView1.Text = "evo_blinking_light";
            TextView1.TextCase = enumTextCase.tcUpper;
            TextView1.AutoSize = false;
            TextView1.MultiLanguage = true;
            TextView1.Layout.Margin.Top = 10;
            TextView1.Layout.Margin.Bottom = 3;
            TextView1.Style.ForeColor2 = null;
            TextView1.Style.HintColor = null;
            TextView1.Style.Opacity = 1;
            TextView1.Style.TextAlignment = TextAlignment.Center;
            TextView1.Style.ClassName = "primary_255_fore";
            TextView1.Style.FontSize = new global::System.Nullable<int>(10);
            TextView1.Style.FontWeight = enumFontWeights.fwBold;
            TextView1.ResumeLayout(true);
            MenuContainer.Children.Add(TextView1);
            global::com.zalvono.ui.Widgets.TextView TextView2 = new global::com.zalvono.ui.Widgets.TextView();
            TextView2.SuspendLayout();
            TextView2.Text = "evo_blinking_light_duration";
            TextView2.NoWrap = false;
            TextView2.AutoSize = false;
            TextView2.MultiLanguage = true;
            TextView2.Style.ForeColor2 = null;
            TextView2.Style.HintColor = null;
            TextView2.Style.Opacity = 1;
            TextView2.Style.TextAlignment = TextAlignment.Center;
            TextView2.Style.ClassName = "primary_160_fore";
            TextView2.Style.FontSize = new global::System.Nullable<int>(7);
            TextView2.ResumeLayout(true);
            MenuContainer.Children.Add(TextView2);
            global::com.zalvono.ui.Widgets.Panel Panel1 = new global::com.zalvono.ui.Widgets.Panel();
            Panel1.SuspendLayout();
            Panel1.ClipChildren = true;
            Panel1.IsLoading = false;
            Panel1.CloseKeyboardOnTap = true;
            Panel1.LoadingPerc = 0;
            global::com.zalvono.ui.Widgets.LinearLayout LinearLayout1 = new global::com.zalvono.ui.Widgets.LinearLayout();
            LinearLayout1.SuspendLayout();
            LinearLayout1.ClipChildren = true;
            LinearLayout1.Orientation = Orientation.Vertical;
            LinearLayout1.IsLoading = false;
            LinearLayout1.CloseKeyboardOnTap = true;
            LinearLayout1.LoadingPerc = 0;
            global::com.zalvono.ui.Widgets.TextView TextView3 = new global::com.zalvono.ui.Widgets.TextView();
            TextView3.SuspendLayout();
            TextView3.Text = "evo_duration";
            TextView3.NoWrap = false;
            TextView3.AutoSize = false;
            TextView3.MultiLanguage = true;
            TextView3.Style.ForeColor = new zalvono.ui.ARGBColor(255, 57, 65, 55);
            TextView3.Style.ForeColor2 = null;
            TextView3.Style.HintColor = null;
            TextView3.Style.Opacity = 1;
            TextView3.Style.TextAlignment = TextAlignment.Center;
            TextView3.Style.FontSize = new global::System.Nullable<int>(7);
            TextView3.ResumeLayout(true);
            LinearLayout1.Children.Add(TextView3);
            global::com.zalvono.ui.Widgets.TextView tvDuration = new global::com.zalvono.ui.Widgets.TextView();
            tvDuration.SuspendLayout();
            // A placeholder only. UpdateTime replaces it once a model is assigned, and the value
            // is never below 1 minute.
            tvDuration.Text = "0h 0m";
            tvDuration.AutoSize = false;
            // The constructor finds this widget by this exact name, so renaming it breaks the
            // tvDuration field.
            tvDuration.InstanceName = "tvDuration";
            tvDuration.Style.ForeColor = new zalvono.ui.ARGBColor(255, 57, 65, 55);
            tvDuration.Style.ForeColor2 = null;
            tvDuration.Style.HintColor = null;
            tvDuration.Style.Opacity = 1;
            tvDuration.Style.TextAlignment = TextAlignment.Center;
            tvDuration.Style.FontSize = new global::System.Nullable<int>(10);
            tvDuration.ResumeLayout(true);
            LinearLayout1.Children.Add(tvDuration);
            // Column 1 sits beside the dial in Panel1. Column 0 is presumably the dial's default.
            LinearLayout1.Layout.Col = 1;
            LinearLayout1.Layout.VerticalAlignment = global::com.zalvono.ui.VerticalAlignment.Center;
            LinearLayout1.ResumeLayout(true);
            Panel1.Children.Add(LinearLayout1);
            global::com.zalvono.ui.Widgets.AngleIndicator durationSelector = new global::com.zalvono.ui.Widgets.AngleIndicator();
            durationSelector.SuspendLayout();
            // The value is committed when the finger lifts, so EndAngle, and with it the minutes
            // label, changes once per gesture rather than on every move.
            durationSelector.ChangeValueOnTouchUp = true;
            // This name must match the field name that the constructor looks up, because
            // DataContext adds the indicator to this widget.
            durationSelector.InstanceName = "durationSelector";
            // A fixed 200x200 size holds the indicator, whose outer radius is set to 100 in
            // UpdateSelectorWidget.
            durationSelector.Layout.Width = new global::System.Nullable<double>((200));
            durationSelector.Layout.Height = new global::System.Nullable<double>((200));
            durationSelector.Style.ForeColor = new zalvono.ui.ARGBColor(255, 255, 213, 66);
            durationSelector.Style.ForeColor2 = null;
            durationSelector.Style.HintColor = null;
            // A zero-alpha back color keeps the dial area transparent over the card.
            durationSelector.Style.BackColor = new zalvono.ui.ARGBColor(0, 255, 255, 255);
            durationSelector.Style.Opacity = 1;
            durationSelector.ResumeLayout(true);
            Panel1.Children.Add(durationSelector);
            Panel1.Layout.Margin.Top = 15;
            Panel1.Layout.Margin.Right = 10;
            Panel1.Layout.Margin.Bottom = 15;
            Panel1.Layout.Margin.Left = 10;
            Panel1.ResumeLayout(true);
            MenuContainer.Children.Add(Panel1);
            global::com.zalvono.ui.Widgets.GridView GridView1 = new global::com.zalvono.ui.Widgets.GridView();
            GridView1.SuspendLayout();
            GridView1.ShowCellGrid = false;
            global::com.zalvono.ui.ColDefinition ColDefinition1 = new global::com.zalvono.ui.ColDefinition();
            // Two equal star columns split the button row in half, with Cancel in column 0 and
            // Confirm in column 1.
            ColDefinition1.Width = new global::com.zalvono.ui.GridLength(1, global::com.zalvono.ui.GridLengthType.Star);
            GridView1.ColDefinitions.Add(ColDefinition1);
            global::com.zalvono.ui.ColDefinition ColDefinition2 = new global::com.zalvono.ui.ColDefinition();
            ColDefinition2.Width = new global::com.zalvono.ui.GridLength(1, global::com.zalvono.ui.GridLengthType.Star);
            GridView1.ColDefinitions.Add(ColDefinition2);
            GridView1.ClipChildren = true;
            GridView1.IsLoading = false;
            GridView1.CloseKeyboardOnTap = true;
            GridView1.LoadingPerc = 0;
            global::com.zalvono.ui.Widgets.Button btnCancel = new global::com.zalvono.ui.Widgets.Button();
            btnCancel.SuspendLayout();
            btnCancel.Title = "evo_cancel";
            btnCancel.IconMargin.Top = 4;
            btnCancel.IconMargin.Right = 4;
            btnCancel.IconMargin.Bottom = 4;
            btnCancel.IconMargin.Left = 4;
            btnCancel.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            btnCancel.ContentVerticalAlignment = VerticalAlignment.Stretch;
            btnCancel.State = enumCurrentState.csNormal;
            btnCancel.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            btnCancel.NormalState.Title = "evo_cancel";
            btnCancel.NormalState.MultiLanguage = true;
            btnCancel.NormalState.Icon = null;
            btnCancel.NormalState.Style.ForeColor = new zalvono.ui.ARGBColor(255, 255, 255, 255);
            btnCancel.NormalState.Style.ForeColor2 = null;
            btnCancel.NormalState.Style.HintColor = null;
            btnCancel.NormalState.Style.BackColor = new zalvono.ui.ARGBColor(120, 57, 65, 55);
            btnCancel.NormalState.Style.Opacity = 1;
            btnCancel.NormalState.Style.TextAlignment = TextAlignment.Center;
            btnCancel.DisabledState.Icon = null;
            btnCancel.DisabledState.Style.ForeColor2 = null;
            btnCancel.DisabledState.Style.HintColor = null;
            btnCancel.DisabledState.Style.Opacity = 1;
            btnCancel.HighlightedState.Icon = null;
            btnCancel.HighlightedState.Style.ForeColor2 = null;
            btnCancel.HighlightedState.Style.HintColor = null;
            btnCancel.HighlightedState.Style.Opacity = 1;
            btnCancel.SelectedState.Icon = null;
            btnCancel.SelectedState.Style.ForeColor2 = null;
            btnCancel.SelectedState.Style.HintColor = null;
            btnCancel.SelectedState.Style.Opacity = 1;
            btnCancel.ImagePosition = enumImagePosition.ipTop;
            btnCancel.IconScale = enumScaleMode.smScale;
            btnCancel.ImageSize = new global::System.Nullable<int>(32);
            btnCancel.ButtonStyle = enumButtonStyle.bsText;
            btnCancel.CloseKeyboardOnTap = true;
            btnCancel.IsLoading = false;
            btnCancel.LoadingPerc = 0;
            // The constructor looks this button up by its name. Its Click handler is attached in
            // OnCreate.
            btnCancel.InstanceName = nameof(btnCancel);
            btnCancel.Layout.Height = new global::System.Nullable<double>(40);
            btnCancel.ResumeLayout(true);
            GridView1.Children.Add(btnCancel);
            global::com.zalvono.ui.Widgets.Button btnConfirm = new global::com.zalvono.ui.Widgets.Button();
            btnConfirm.SuspendLayout();
            // The confirm button reads as "activate", which matches storing the duration and then
            // running the caller's action.
            btnConfirm.Title = "evo_activate";
            btnConfirm.IconMargin.Top = 4;
            btnConfirm.IconMargin.Right = 4;
            btnConfirm.IconMargin.Bottom = 4;
            btnConfirm.IconMargin.Left = 4;
            btnConfirm.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            btnConfirm.ContentVerticalAlignment = VerticalAlignment.Stretch;
            btnConfirm.State = enumCurrentState.csNormal;
            btnConfirm.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            btnConfirm.NormalState.Title = "evo_activate";
            btnConfirm.NormalState.MultiLanguage = true;
            btnConfirm.NormalState.Icon = null;
            btnConfirm.NormalState.Style.ForeColor2 = null;
            btnConfirm.NormalState.Style.HintColor = null;
            btnConfirm.NormalState.Style.Opacity = 1;
            btnConfirm.NormalState.Style.TextAlignment = TextAlignment.Left;
            btnConfirm.NormalState.Style.ClassName = "primary_fore_secondary_back";
            btnConfirm.DisabledState.Icon = null;
            btnConfirm.DisabledState.Style.ForeColor2 = null;
            btnConfirm.DisabledState.Style.HintColor = null;
            btnConfirm.DisabledState.Style.Opacity = 1;
            btnConfirm.HighlightedState.Icon = null;
            btnConfirm.HighlightedState.Style.ForeColor2 = null;
            btnConfirm.HighlightedState.Style.HintColor = null;
            btnConfirm.HighlightedState.Style.Opacity = 1;
            btnConfirm.SelectedState.Icon = null;
            btnConfirm.SelectedState.Style.ForeColor2 = null;
            btnConfirm.SelectedState.Style.HintColor = null;
            btnConfirm.SelectedState.Style.Opacity = 1;
            btnConfirm.ImagePosition = enumImagePosition.ipTop;
            btnConfirm.IconScale = enumScaleMode.smScale;
            btnConfirm.ImageSize = new global::System.Nullable<int>(32);
            btnConfirm.ButtonStyle = enumButtonStyle.bsText;
            btnConfirm.CloseKeyboardOnTap = true;
            btnConfirm.IsLoading = false;
            btnConfirm.LoadingPerc = 0;
            btnConfirm.InstanceName = nameof(btnConfirm);
            // TrackAction is set only on confirm, not on cancel.
            btnConfirm.TrackAction = true;
            btnConfirm.Layout.Col = 1;
            btnConfirm.Layout.Height = new global::System.Nullable<double>(40);
            btnConfirm.ResumeLayout(true);
            GridView1.Children.Add(btnConfirm);
            // The row height equals the buttons' 40, and bottom alignment keeps the row under the
            // dial panel.
            GridView1.Layout.Height = new global::System.Nullable<double>(40);
            GridView1.Layout.VerticalAlignment = global::com.zalvono.ui.VerticalAlignment.Bottom;
            GridView1.ResumeLayout(true);
            MenuContainer.Children.Add(GridView1);
            MenuContainer.ResumeLayout(true);
            RoundedPanel1.Children.Add(MenuContainer);
            RoundedPanel1.Layout.Margin.Right = 40;
            RoundedPanel1.Layout.Margin.Left = 40;
            RoundedPanel1.Layout.VerticalAlignment = global::com.zalvono.ui.VerticalAlignment.Center;
            RoundedPanel1.Style.ForeColor2 = null;
            RoundedPanel1.Style.HintColor = null;
            RoundedPanel1.Style.BackColor = new zalvono.ui.ARGBColor(255, 255, 255, 255);
            RoundedPanel1.Style.Opacity = 1;
            RoundedPanel1.Style.CornerRadius = 10;
            // The card grows to fit its contents, and the 40 side margins keep it narrower than
            // the screen.
            RoundedPanel1.RowDynamicHeight = true;
            RoundedPanel1.ResumeLayout(true);
            RootView.Children.Add(RoundedPanel1);
            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0;
            RootView.ResumeLayout(true);
        }
    }
}
