using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class rowPetRenronixSmall : CustomWidget
    {
        /// <summary>
        /// CreateViewComponents must run first, because the lookups find views by the InstanceName
        /// strings it assigns. Its locals shadow these fields, so the fields are only filled here.
        /// </summary>
        public rowPetRenronixSmall()
        {
            CreateViewComponents();
            tvName = this.FindViewByInstanceName<TextView>("tvName");
            ivSelected = this.FindViewByInstanceName<ImageView>("ivSelected");
        }

        private void CreateViewComponents()
        {
            // Layout is suspended while the tree is built and resumed once at the end, so it is
            // measured after every child and style is in place.
            this.RootView.SuspendLayout();
            this.DesignOptions = new iViewDesignOptions();
            this.DesignOptions.LayoutName = "<Row>";
            this.DesignOptions.DesignWidth = ((int)(350));
            this.DesignOptions.DesignHeight = ((int)(0));
            this.DesignOptions.DesignOrientation = "Portrait";
            this.IsOnMeasureRunning = false;
            this.LastMeasuredWidth = ((int)(0));
            this.LastMeasuredHeight = ((int)(0));
            this.Style.ForeColor2 = null;
            this.Style.HintColor = null;
            this.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            this.Style.Opacity = 1;
            this.RootView.ClipChildren = true;
            this.RootView.IsLoading = false;
            this.RootView.CloseKeyboardOnTap = true;
            this.RootView.LoadingPerc = 0;
            GridView gridView1 = new GridView();
            gridView1.SuspendLayout();
            gridView1.ShowCellGrid = false;
            ColDefinition colDefinition1 = new ColDefinition();
            // Column 0 takes whatever width column 1 leaves. With the 350 design width less the
            // 20+20 grid margins, that is 310 - 32 = 278 for the name.
            colDefinition1.Width = new GridLength(1, GridLengthType.Star);
            gridView1.ColDefinitions.Add(colDefinition1);
            ColDefinition colDefinition2 = new ColDefinition();
            // Fixed 32-wide column holding the 26x26 selection tick.
            colDefinition2.Width = new GridLength(32, GridLengthType.DependantPixel);
            gridView1.ColDefinitions.Add(colDefinition2);
            gridView1.ClipChildren = true;
            gridView1.IsLoading = false;
            gridView1.CloseKeyboardOnTap = true;
            gridView1.LoadingPerc = 0;
            TextView tvName = new TextView();
            tvName.SuspendLayout();
            // Design-time placeholder. UpdateUI overwrites it on every bind.
            tvName.Text = "Text";
            // Must match the name passed to FindViewByInstanceName in the constructor.
            tvName.InstanceName = "tvName";
            tvName.Layout.Height = ((double)(45));
            tvName.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            tvName.Style.ForeColor2 = null;
            tvName.Style.HintColor = null;
            tvName.Style.Opacity = 1;
            tvName.Style.FontSize = ((int)(9));
            tvName.ResumeLayout(true);
            gridView1.Children.Add(tvName);
            ImageView ivSelected = new ImageView();
            ivSelected.SuspendLayout();
            ivSelected.Source = null;
            ivSelected.RenderBackColor = null;
            ivSelected.SourceID = "selected_icon";
            ivSelected.ScaleMode = enumScaleMode.smScale;
            // Must match the name passed to FindViewByInstanceName in the constructor.
            ivSelected.InstanceName = "ivSelected";
            ivSelected.Layout.Col = 1;
            ivSelected.Layout.Width = ((double)(26));
            ivSelected.Layout.Height = ((double)(26));
            // Hidden until UpdateUI sets it to Visible or Invisible from IsSelected.
            ivSelected.Layout.Visibility = Visibility.Collapse;
            ivSelected.Style.ForeColor = new ARGBColor(255, 64, 64, 64);
            ivSelected.Style.ForeColor2 = null;
            ivSelected.Style.HintColor = null;
            ivSelected.Style.Opacity = 1;
            ivSelected.ResumeLayout(true);
            gridView1.Children.Add(ivSelected);
            gridView1.Layout.Margin.Right = ((double)(20));
            gridView1.Layout.Margin.Left = ((double)(20));
            gridView1.Style.BorderColor = new ARGBColor(255, 227, 227, 227);
            gridView1.Style.ForeColor2 = null;
            gridView1.Style.HintColor = null;
            gridView1.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            gridView1.Style.Opacity = 1;
            // Only the bottom edge gets a width, which draws a 1-wide separator line under each
            // row.
            gridView1.Style.BorderWidth = new Thickness();
            gridView1.Style.BorderWidth.Bottom = ((double)(1));
            gridView1.ResumeLayout(true);
            this.RootView.Children.Add(gridView1);
            this.RootView.Style.ForeColor2 = null;
            this.RootView.Style.HintColor = null;
            this.RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            this.RootView.Style.Opacity = 1;
            this.CloseKeyboardOnTap = true;
            this.IsLoading = false;
            this.LoadingPerc = 0;
            this.RootView.ResumeLayout(true);
            
        }

    }


    /// <summary>
    /// Pairs a device with its selection state for rowPetRenronixSmall. SelectionChanged lets a
    /// bound row redraw when IsSelected changes after binding.
    /// </summary>
    public class RowPetRenronixSmall_Item
    {
        bool pIsSelected;

        public RowPetRenronixSmall_Item(PetRenronix PetRenronixItem, bool IsSelected)
        {
            this.PetRenronixItem = PetRenronixItem;
            // Goes through the property setter. No handler can be attached yet during
            // construction, so no event fires here.
            this.IsSelected = IsSelected; 
        }

        public PetRenronix PetRenronixItem { get; set; }

        public bool IsSelected
        {
            get => pIsSelected;
            set
            {
                // The event fires only on a real change, so setting the same value again causes no
                // redraw.
                if (pIsSelected != value)
                {
                    pIsSelected = value;
                    // There are no subscribers until a row binds this item.
                    if (SelectionChanged != null)
                        SelectionChanged(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler SelectionChanged;
    }

}
