/*
 * Shows one menu section row: an icon, an upper-cased section name and a right arrow, filled from
 * a string key bound through DataContext. Binding a key passes it to MenuRowHelper to get the icon
 * path and the title entry. The title is then loaded through CommonGetTText on the UI thread. The
 * row handles no taps.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public class rowSection : CustomWidget
    {
        // Fields
        private string pItem;

        protected ImageView ivIcon;
        protected TextView tvSectionName;

        public rowSection()
        {
            // Runs first because the lookups after it find the icon and name views by the
            // InstanceName values that CreateViewComponents sets.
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


        // Base methods
        //------------------------------------------------------------------------------------------------------------------------
        public override object DataContext
        {
            get { return pItem; }

            // Returns early only when the stored item equals the new value as text, so rebinding
            // the same key does no work. A null stored item always lets the value through.
            // Assigning null clears the item without touching the views. A non-string value throws
            // at the cast.
            set
            {
                if (pItem != null && pItem.Equals(value))
                    return;

                pItem = (string)value;

                if (pItem != null)
                {
                    UpdateUI();
                }
            }
        }

        /// <summary>
        /// The lambda reads pItem when it runs, not the value that triggered it, and checks it for
        /// null again. It therefore shows whatever item is current at that moment and does nothing
        /// if the item has been cleared.
        /// </summary>
        private void UpdateUI()
        {
            RunOnUIThread(() =>
            {
                if (pItem != null)
                {
                    ivIcon.Source.Path = MenuRowHelper.GetIconPath(pItem);
                    // GetTitleEntry's result goes through CommonGetTText to become the shown name,
                    // which the view then upper-cases through its TextCase setting.
                    tvSectionName.Text = CommonGetTText(MenuRowHelper.GetTitleEntry(pItem));
                }

            });
        }

        /// <summary>
        /// Builds a root holding one three-column grid: a 28-unit icon column, a star column for
        /// the name and a 24-unit arrow column. The notification icon path and the SECTION NAME
        /// text stay on screen until UpdateUI overwrites them after a key is bound.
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
            Style.ForeColor2 = null;
            Style.HintColor = null;
            Style.BackColor = new ARGBColor(255, 255, 255, 255);
            Style.Opacity = 1d;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;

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
            // The 26-unit icon fits its 28-unit column, just as the 18-unit arrow below fits its
            // 24-unit column.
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
            RootView.Children.Add(rowGrid);

            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            RootView.Style.Opacity = 1d;
            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0d;
            RootView.ResumeLayout(true);
        }
    }
}
