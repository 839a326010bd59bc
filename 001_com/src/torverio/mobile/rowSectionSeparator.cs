/*
 * Shows a menu section row like rowSection, with an icon, an upper-cased name and a right arrow
 * filled from a bound string key. Here it is wrapped in a rounded card with a shadow and a gap
 * above it. Binding a key passes it to MenuRowHelper to get the icon path and the title entry. The
 * title is loaded through CommonGetTText on the UI thread. The row handles no taps.
 */
using com.zalvono.ui.Widgets;
using com.zalvono.ui;
using System;

namespace com.torverio.mobile
{
    public class rowSectionSeparator : CustomWidget
    {
        /// <summary>
        /// The bound section key, used only as input to MenuRowHelper.
        /// </summary>
        private string pItem;

        protected ImageView ivIcon;
        protected TextView tvSectionName;

        public rowSectionSeparator()
        {
            // The lookups that follow depend on the InstanceName values set inside
            // CreateViewComponents, so it must run first.
            CreateViewComponents();
            ivIcon = this.FindViewByInstanceName<ImageView>("ivIcon");
            tvSectionName = this.FindViewByInstanceName<TextView>("tvSectionName");
        }

        public override void OnCreate()
        {
            AttachEvents();
        }

        private void AttachEvents()
        {
            // No button to attach
        }

        public override object DataContext
        {
            get { return pItem; }

            set
            {
                // This compares by text, not by instance. For example, binding "a" and then "a"
                // again updates the views once. Binding null after "a" stores null and leaves the
                // views showing the icon and name derived from "a". A stored null never returns
                // early here.
                if (pItem != null && pItem.Equals(value))
                    return;

                pItem = (string)value;

                if (pItem != null)
                {
                    UpdateUI();
                }
            }
        }

        private void UpdateUI()
        {
            // The queued code rereads pItem and checks it again. It shows the item current when it
            // runs and skips the update if the item was set to null first.
            RunOnUIThread(() =>
            {
                if (pItem != null)
                {
                    ivIcon.Source.Path = MenuRowHelper.GetIconPath(pItem);
                    tvSectionName.Text = CommonGetTText(MenuRowHelper.GetTitleEntry(pItem));
                }
            });
        }

        /// <summary>
        /// Builds the root, a vertical container that forms the card, and inside it the same
        /// three-column icon, name and arrow grid that rowSection uses. RowDynamicHeight is set on
        /// the widget, the container and the root view.
        /// </summary>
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
            RowDynamicHeight = true;
            Style.ForeColor2 = null;
            Style.HintColor = null;
            Style.BackColor = new ARGBColor(255, 255, 255, 255);
            Style.Opacity = 1d;
            // Clipping is off on the root and on the card container, while the inner grid keeps it
            // on. This leaves room for the card's shadow, set below, to extend past the
            // container's edges.
            RootView.ClipChildren = false;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;

            LinearLayout container = new LinearLayout();
            container.SuspendLayout();
            container.ClipChildren = false;
            container.Orientation = Orientation.Vertical;
            container.IsLoading = false;
            container.CloseKeyboardOnTap = true;
            container.LoadingPerc = 0d;

            GridView rowGrid = new GridView();
            rowGrid.SuspendLayout();
            rowGrid.ShowCellGrid = false;
            ColDefinition iconColumn = new ColDefinition();
            iconColumn.Width = new GridLength(28d, GridLengthType.DependantPixel);
            rowGrid.ColDefinitions.Add(iconColumn);
            ColDefinition nameColumn = new ColDefinition();
            nameColumn.Width = new GridLength(1d, GridLengthType.Star);
            rowGrid.ColDefinitions.Add(nameColumn);
            ColDefinition arrowColumn = new ColDefinition();
            arrowColumn.Width = new GridLength(24d, GridLengthType.DependantPixel);
            rowGrid.ColDefinitions.Add(arrowColumn);
            rowGrid.ClipChildren = true;
            rowGrid.IsLoading = false;
            rowGrid.CloseKeyboardOnTap = true;
            rowGrid.LoadingPerc = 0d;

            ImageView iconView = new ImageView();
            iconView.SuspendLayout();
            iconView.Source = new FileReference();
            iconView.Source.Path = "Resources\\Icons\\notification.png";
            iconView.RenderBackColor = null;
            iconView.ScaleMode = enumScaleMode.smScale;
            iconView.InstanceName = "ivIcon";
            iconView.Layout.Width = 26;
            iconView.Layout.Height = 26;
            iconView.ResumeLayout(true);
            rowGrid.Children.Add(iconView);

            TextView nameView = new TextView();
            nameView.SuspendLayout();
            nameView.Text = "SECTION NAME";
            nameView.TextCase = enumTextCase.tcUpper;
            nameView.InstanceName = "tvSectionName";
            nameView.Layout.Col = 1;
            nameView.Layout.Margin.Right = 5d;
            nameView.Layout.Margin.Left = 5d;
            nameView.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            nameView.Style.ForeColor2 = null;
            nameView.Style.HintColor = null;
            nameView.Style.Opacity = 1d;
            nameView.Style.FontSize = 9;
            nameView.ResumeLayout(true);
            rowGrid.Children.Add(nameView);

            ImageView arrowView = new ImageView();
            arrowView.SuspendLayout();
            arrowView.Source = new FileReference();
            arrowView.Source.Path = "Resources\\Icons\\arrow_right.png";
            arrowView.RenderBackColor = null;
            arrowView.ScaleMode = enumScaleMode.smScale;
            arrowView.Layout.Col = 2;
            arrowView.Layout.Width = 18;
            arrowView.Layout.Height = 18;
            arrowView.ResumeLayout(true);
            rowGrid.Children.Add(arrowView);

            rowGrid.Layout.Margin.Top = 15d;
            rowGrid.Layout.Margin.Right = 20d;
            rowGrid.Layout.Margin.Bottom = 15d;
            rowGrid.Layout.Margin.Left = 20d;
            rowGrid.ResumeLayout(true);
            container.Children.Add(rowGrid);

            // The 10-unit top margin opens a gap above the card. The shadow's Y offset of -3
            // shifts it up into that gap, and it is blurred over 5 units. Corner radius 24 rounds
            // the card.
            container.Layout.Margin.Top = 10d;
            container.Style.ForeColor2 = null;
            container.Style.HintColor = null;
            container.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            container.Style.Opacity = 1d;
            container.Style.BoxShadow = new Shadow();
            container.Style.BoxShadow.Active = true;
            container.Style.BoxShadow.OffsetX = 0;
            container.Style.BoxShadow.Color = new ARGBColor(255, 0, 0, 0);
            container.Style.BoxShadow.OffsetY = -3;
            container.Style.BoxShadow.BlurLength = 5d;
            container.Style.CornerRadius = 24;
            // The container, the root view and the widget itself each set RowDynamicHeight.
            container.RowDynamicHeight = true;
            container.ResumeLayout(true);
            RootView.Children.Add(container);

            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            RootView.Style.Opacity = 1d;
            RootView.RowDynamicHeight = true;
            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0d;
            RootView.ResumeLayout(true);
        }
    }
}
