/*
 * A list row that shows a value's text and a check icon, kept in step with the bound ValueDT by
 * subscribing to its OnSelected event. Binding through DataContext moves the subscription from the
 * old item to the new one and refreshes the row. Later selection changes on the item refresh it
 * again through the same UpdateUI path, which runs on the UI thread.
 */
namespace com.torverio.mobile; 

using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

public class rowValueSelection : CustomWidget
{
    private ValueDT pItem;
    
    #region Components
    protected TextView tvName;
    protected ImageView ivSelected;
    #endregion
    
    #region Constructor
    public rowValueSelection()
    {
        CreateViewComponents();
        tvName = this.FindViewByInstanceName<TextView>("tvName");
        ivSelected = this.FindViewByInstanceName<ImageView>("ivSelected");
    }
    #endregion
    
    #region Lifecycle Methods
    public override void OnCreate()
    {
        AttachEvents();
    }
    #endregion
    
    #region Event Handlers
    private void AttachEvents() { }    
    #endregion

    #region Properties
    public override object DataContext
    {
        get { return this.pItem; }
        set
        {
            // Rebinding the same item returns early, which also stops the handler from being added
            // twice to that item.
            if (this.pItem == value) return;
        
            // The old item is unsubscribed first, so a row reused for another value is not redrawn
            // by the old value's selection changes.
            if (this.pItem != null)
            {
                this.pItem.OnSelected -= PItem_OnSelectionChanged;
            }
        
            // The cast accepts null but throws InvalidCastException for any non-null value that is
            // not a ValueDT. After a null bind the row keeps its last text and icon, because
            // UpdateUI is not called.
            this.pItem = (ValueDT)value;
            if (this.pItem != null)
            {
                this.pItem.OnSelected += PItem_OnSelectionChanged;
                UpdateUI();
            }
        }
    }
    #endregion
    #region Private Methods
    private void PItem_OnSelectionChanged(object sender, EventArgs e)
    {
        UpdateUI();
    }
    
    /// <summary>
    /// The item is read when the queued code runs, not when UpdateUI is called, so the row shows
    /// whichever item is bound at that moment. The icon is shown for a selected item and made
    /// Invisible otherwise. The layout also starts it Invisible, so a row that has never been
    /// refreshed shows no check.
    /// </summary>
    private void UpdateUI()
    {
        RunOnUIThread(() =>
            {
                tvName.Text = this.pItem.Rappresentation;
                if (this.pItem.Selected)
                    ivSelected.Layout.Visibility = Visibility.Visible;
                else
                    ivSelected.Layout.Visibility = Visibility.Invisible;
            }
        );
    }    
#endregion

    #region Layout
    /// <summary>
    /// Two columns: the name takes the remaining width, and the 26-square icon sits in a fixed 32
    /// column. The row grid has 20 side margins, a 1-wide bottom border and a background whose
    /// alpha is 0, so it is fully transparent.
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
        RootView.ClipChildren = true;
        RootView.IsLoading = false;
        RootView.CloseKeyboardOnTap = true;
        RootView.LoadingPerc = 0d;

        GridView rowGrid = new GridView();
        rowGrid.SuspendLayout();
        rowGrid.ShowCellGrid = false;
        ColDefinition nameColumn = new ColDefinition();
        nameColumn.Width = new GridLength(1d, GridLengthType.Star);
        rowGrid.ColDefinitions.Add(nameColumn);
        ColDefinition iconColumn = new ColDefinition();
        iconColumn.Width = new GridLength(32d, GridLengthType.DependantPixel);
        rowGrid.ColDefinitions.Add(iconColumn);
        rowGrid.ClipChildren = true;
        rowGrid.IsLoading = false;
        rowGrid.CloseKeyboardOnTap = false;
        rowGrid.LoadingPerc = 0d;

        TextView nameView = new TextView();
        nameView.SuspendLayout();
        nameView.Text = "Text";
        nameView.NoWrap = false;
        nameView.InstanceName = "tvName";
        nameView.CloseKeyboardOnTap = false;
        nameView.Layout.Margin.Top = 6d;
        nameView.Layout.Margin.Right = 5d;
        nameView.Layout.Margin.Bottom = 6d;
        nameView.Layout.Margin.Left = 5d;
        nameView.ResumeLayout(true);
        rowGrid.Children.Add(nameView);

        ImageView selectedView = new ImageView();
        selectedView.SuspendLayout();
        selectedView.Source = null;
        selectedView.RenderBackColor = null;
        selectedView.SourceID = "selected_icon";
        selectedView.ScaleMode = enumScaleMode.smScale;
        selectedView.InstanceName = "ivSelected";
        selectedView.CloseKeyboardOnTap = false;
        selectedView.Layout.Col = 1;
        selectedView.Layout.Width = 26;
        selectedView.Layout.Height = 26;
        selectedView.Layout.Visibility = Visibility.Invisible;
        selectedView.Style.ForeColor = new ARGBColor(255, 64, 64, 64);
        selectedView.Style.ForeColor2 = null;
        selectedView.Style.HintColor = null;
        selectedView.Style.Opacity = 1d;
        selectedView.ResumeLayout(true);
        rowGrid.Children.Add(selectedView);

        rowGrid.Layout.Margin.Right = 20d;
        rowGrid.Layout.Margin.Left = 20d;
        rowGrid.Style.BorderColor = new ARGBColor(255, 227, 227, 227);
        rowGrid.Style.ForeColor2 = null;
        rowGrid.Style.HintColor = null;
        rowGrid.Style.BackColor = new ARGBColor(0, 255, 255, 255);
        rowGrid.Style.Opacity = 1d;
        rowGrid.Style.BorderWidth = new Thickness();
        rowGrid.Style.BorderWidth.Bottom = 1d;
        rowGrid.ResumeLayout(true);
        RootView.Children.Add(rowGrid);

        CloseKeyboardOnTap = true;
        IsLoading = false;
        LoadingPerc = 0d;
        RootView.ResumeLayout(true);
    }
    #endregion

}
