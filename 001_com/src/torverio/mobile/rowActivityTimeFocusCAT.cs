/*
 * Draws one list row that shows, for a single hour, one horizontal bar per activity kind, each
 * with its own icon and a caption in minutes. The constructor builds the whole view tree in code
 * and then looks up the hour label and the six bar grids and progress bars by their InstanceName
 * strings, storing them in fields. Binding goes through the DataContext setter, which moves the
 * PropertyChanged subscription from the old item to the new one and calls UpdateUI. Each later
 * property change on the bound item calls UpdateUI again. UpdateUI runs on the UI thread: it
 * writes the hour, hides all six bars, and then shows and fills only those whose activity entry
 * has a nonzero value. It also marks the item as already animated, so later refreshes do not
 * replay the bar animation.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    /// <summary>
    /// <Row> Activity by Time Focus
    /// </summary>
    public class rowActivityTimeFocusCAT : CustomWidget
    {
        #region "Data"
            /// <summary>
            /// The bound row item, held so the setter can detect re-binding of the same object and
            /// unsubscribe from the previous one. It is null until the first non-null DataContext
            /// is assigned, and UpdateUI checks for null before reading it.
            /// </summary>
            DataContext_rowActivityTimeFocus pItem;
        #endregion

        #region "Controls"
            /// <summary>
            /// These fields are filled by the constructor through FindViewByInstanceName, not by
            /// CreateViewComponents, whose local variables of the same names shadow them. Any code
            /// that runs before those lookups sees them as null.
            /// </summary>
            protected GridView gvMain;
            protected TextView tvTime;
            protected LinearLayout lvBars;

            /// <summary>
            /// Each activity kind has a grid and a progress bar. The grid wraps the icon and the
            /// bar and is the unit that is shown or hidden. The bar carries the value and the
            /// caption.
            /// </summary>
            protected GridView gvHighMovement;
            protected ProgressBar pbHighMovementValue;

            protected GridView gvWalk;
            protected ProgressBar pbWalkValue;

            protected GridView gvRest;
            protected ProgressBar pbRestValue;

            protected GridView gvGrooming;
            protected ProgressBar pbGroomingValue;

            protected GridView gvSleep;
            protected ProgressBar pbSleepValue;

            protected GridView gvFeed;
            protected ProgressBar pbFeedValue;
        #endregion

        #region "PageEvents"
            /// <summary>
            /// AttachEvents is the only call here, and it has no body, so this override adds no
            /// subscriptions. All data-driven updates come from the DataContext setter and
            /// PItem_PropertyChanged.
            /// </summary>
            public override void OnCreate()
            {
                AttachEvents();
            }

            private void AttachEvents()
            {
            }

        #endregion

        #region "iView"
            /// <summary>
            /// The binding entry point for the list. The getter returns the raw item. The setter
            /// does the subscription bookkeeping and triggers the first render.
            /// </summary>
            public override object DataContext
            {
                get
                {
                    return pItem;
                }
                set
                {
                    // Assigning the item that is already bound does nothing. Without this check,
                    // the later += would add a second PropertyChanged handler, and every change
                    // would then call UpdateUI twice.
                    if (pItem == value) return;

                    // Unsubscribing before replacing pItem matters when rows are recycled: the old
                    // item would otherwise keep calling UpdateUI on this row, which by then shows
                    // a different item.
                    if (pItem != null) 
                        pItem.PropertyChanged -= PItem_PropertyChanged;
                    
                    // This is an explicit cast, so assigning an object of any other non-null type
                    // throws InvalidCastException. In that case pItem keeps its old value, but the
                    // old item is already unsubscribed by this point.
                    pItem = (DataContext_rowActivityTimeFocus) value;
                    
                    // A non-null item is subscribed first and rendered immediately. A null item
                    // only hides the six bar grids. The hour label is not cleared, so it keeps the
                    // last text written to it.
                    if (pItem != null)
                    {
                        pItem.PropertyChanged += PItem_PropertyChanged;
                        UpdateUI();
                    }
                    else
                    {
                        // The hiding is queued on the UI thread, like UpdateUI's work, because the
                        // setter may be called from elsewhere.
                        RunOnUIThread(() => 
                        {
                            gvHighMovement.IsVisible = false;
                            gvWalk.IsVisible = false;
                            gvRest.IsVisible = false;
                            gvGrooming.IsVisible = false;
                            gvSleep.IsVisible = false;
                            gvFeed.IsVisible = false;
                        });
                    }

                }
            }

            /// <summary>
            /// This handler ignores e.PropertyName, so any property change on the item, including
            /// the AlreadyAnimated write at the end of UpdateUI, leads to a full redraw of the row.
            /// </summary>
            private void PItem_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
            {
                UpdateUI();
            }

            /// <summary>
            /// Rebuilds the whole row from pItem every time. It does not apply deltas, so the
            /// result depends only on the item's current state and not on earlier calls.
            /// </summary>
            private void UpdateUI()
            {
                // The lambda reads the pItem field when it runs on the UI thread, not when it was
                // queued. If the DataContext changed in between, it draws the newest item, or
                // stops at the null check below.
                RunOnUIThread(() =>
                {
                    if (pItem == null) return;

                    // The hour is written with the default ToString of ID.Hours plus a fixed
                    // ":00", so an Hours value of 14 gives "14:00". Nothing here pads it to two
                    // digits, unlike the "08:00" placeholder set in CreateViewComponents.
                    tvTime.Text = pItem.ID.Hours.ToString() + ":00";

                    // Every bar is hidden first, so a kind missing from Activities stays hidden on a
                    // recycled row. With no item or an empty activity list nothing else is touched,
                    // so AlreadyAnimated stays false and the bars still animate the first time real
                    // data arrives.
                    gvHighMovement.IsVisible = false;
                    gvWalk.IsVisible = false;
                    gvRest.IsVisible = false;
                    gvGrooming.IsVisible = false;
                    gvSleep.IsVisible = false;
                    gvFeed.IsVisible = false;
                    if (pItem.Item == null || pItem.Item.Activities.Count == 0)
                        return;

                    #region "Animation"
                        // The six bars share one flag stored on the data item, not on the widget.
                        // A first render animates all of them. A redraw of the same item, such as
                        // from PropertyChanged or after the row is recycled back to it, sets
                        // Animated to false so the bars jump straight to their values.
                        pbHighMovementValue.Animated = !pItem.AlreadyAnimated;
                        pbWalkValue.Animated = !pItem.AlreadyAnimated;
                        pbRestValue.Animated = !pItem.AlreadyAnimated;
                        pbGroomingValue.Animated = !pItem.AlreadyAnimated;
                        pbSleepValue.Animated = !pItem.AlreadyAnimated;
                        pbFeedValue.Animated = !pItem.AlreadyAnimated;
                    #endregion

                    // Only the kinds listed in the switch change a bar.
                    for (int i = 0; i < pItem.Item.Activities.Count; i++)
                    {
                        // Activities is walked in list order, but the bars keep the fixed vertical
                        // order in which CreateViewComponents added them to lvBars. The list order
                        // therefore affects nothing except which entry wins when an ID appears
                        // more than once.
                        var it = pItem.Item.Activities[i];

                        // If an ID appears more than once, the last entry decides. For example,
                        // Walk 10 followed by Walk 0 first shows the walk bar at 10 and then hides
                        // it again, because the zero branch sets IsVisible back to false.
                        switch (it.ID)
                        {
                            // These three IDs have no bar in this row, so their entries are
                            // skipped on purpose, and they cannot make a bar visible.
                            case enumActivityID.Run:
                            case enumActivityID.Steps:
                            case enumActivityID.Jumps:
                                break;

                            // All six cases follow the same pattern. A zero value keeps or puts
                            // the grid hidden. Any other value shows the grid, sets the bar value
                            // and writes the caption.
                            case enumActivityID.HighMovement:
                                // Only an exact zero hides the bar. Any other value, including one
                                // outside the bar's 0 to 60 range, is shown and passed to the bar
                                // unchanged by this code.
                                if (it.Value == 0)
                                {
                                    gvHighMovement.IsVisible = false;
                                }
                                else
                                {
                                    // The grid is made visible before the value is set. Only the
                                    // grid's visibility changes, while the icon and the bar inside
                                    // it stay as they were built.
                                    gvHighMovement.IsVisible = true;
                                    pbHighMovementValue.Value = it.Value;
                                    // The caption is a leading space, the number, then "min". For
                                    // example, a value of 25 gives " 25min". The leading space
                                    // separates it from the bar, since the caption is attached to
                                    // the bar's right side.
                                    pbHighMovementValue.BarCaption = " " +  it.Value.ToString() + "min";
                                }
                                break;

                            // The walk bar follows the same rule: hidden at zero, shown with value
                            // and caption otherwise.
                            case enumActivityID.Walk:
                                if (it.Value == 0)
                                {
                                    gvWalk.IsVisible = false;
                                }
                                else
                                {
                                    gvWalk.IsVisible = true;
                                    pbWalkValue.Value = it.Value;
                                    pbWalkValue.BarCaption = " " +  it.Value.ToString() + "min";
                                }
                                break;

                            // Entries with ID Relax drive the controls named Rest and the rest.png
                            // icon. The enum name and the control names differ, but this case is
                            // where they are matched.
                            case enumActivityID.Relax:
                                if (it.Value == 0)
                                {
                                    gvRest.IsVisible = false;
                                }
                                else
                                {
                                    gvRest.IsVisible = true;
                                    pbRestValue.Value = it.Value;
                                    pbRestValue.BarCaption = " " +  it.Value.ToString() + "min";
                                }
                                break;

                            // The grooming bar follows the same rule: hidden at zero, shown with
                            // value and caption otherwise.
                            case enumActivityID.Grooming:
                                if (it.Value == 0)
                                {
                                    gvGrooming.IsVisible = false;
                                }
                                else
                                {
                                    gvGrooming.IsVisible = true;
                                    pbGroomingValue.Value = it.Value;
                                    pbGroomingValue.BarCaption = " " +  it.Value.ToString() + "min";
                                }
                                break;

                            // The sleep bar follows the same rule: hidden at zero, shown with
                            // value and caption otherwise.
                            case enumActivityID.Sleep:
                                if (it.Value == 0)
                                {
                                    gvSleep.IsVisible = false;
                                }
                                else
                                {
                                    gvSleep.IsVisible = true;
                                    pbSleepValue.Value = it.Value;
                                    pbSleepValue.BarCaption = " " +  it.Value.ToString() + "min";
                                }
                                break;

                            // The feed bar follows the same rule: hidden at zero, shown with value
                            // and caption otherwise. Any ID not matched by a case falls through
                            // the switch with no effect.
                            case enumActivityID.Feed:
                                if (it.Value == 0)
                                {
                                    gvFeed.IsVisible = false;
                                }
                                else
                                {
                                    gvFeed.IsVisible = true;
                                    pbFeedValue.Value = it.Value;
                                    pbFeedValue.BarCaption = " " +  it.Value.ToString() + "min";
                                }
                                break;


                        }

                    }


                    #region "Animation"
                        // Setting the flag after the loop means the animation settings chosen
                        // above apply to this whole render. Only later renders of this item skip
                        // the animation. This write can itself raise PropertyChanged and cause one
                        // more UpdateUI, which then runs with animation off.
                        pItem.AlreadyAnimated = true;
                    #endregion

                });
            }

        #endregion

        #region "Constructors"
            /// <summary>
            /// The order matters: the view tree must exist before FindViewByInstanceName can return
            /// the controls stored in the fields. DataContext must not be set before this
            /// constructor has finished the lookups.
            /// </summary>
            public rowActivityTimeFocusCAT() : base()
            {
                // This call is required by the designer.
                CreateViewComponents();

                #region "Find Controls by InstanceName"
                    // Each lookup string must equal the InstanceName given to the control in
                    // CreateViewComponents. Renaming one without the other leaves the field unset,
                    // and UpdateUI then dereferences it.
                    gvMain = this.FindViewByInstanceName<GridView>("gvMain");
                    tvTime = this.FindViewByInstanceName<TextView>("tvTime");
                    lvBars = this.FindViewByInstanceName<LinearLayout>("lvBars");
                    
                    // The progress bars are registered under names ending in "Value", such as
                    // "pbHighMovementValue", while their local variables are called
                    // pbHighMovement. These strings must therefore match the InstanceName
                    // assignments, not the variable names.
                    gvHighMovement = this.FindViewByInstanceName<GridView>("gvHighMovement");
                    pbHighMovementValue = this.FindViewByInstanceName<ProgressBar>("pbHighMovementValue");

                    gvWalk = this.FindViewByInstanceName<GridView>("gvWalk");
                    pbWalkValue = this.FindViewByInstanceName<ProgressBar>("pbWalkValue");

                    gvRest = this.FindViewByInstanceName<GridView>("gvRest");
                    pbRestValue = this.FindViewByInstanceName<ProgressBar>("pbRestValue");
                    
                    gvGrooming = this.FindViewByInstanceName<GridView>("gvGrooming");
                    pbGroomingValue = this.FindViewByInstanceName<ProgressBar>("pbGroomingValue");

                    gvSleep = this.FindViewByInstanceName<GridView>("gvSleep");
                    pbSleepValue = this.FindViewByInstanceName<ProgressBar>("pbSleepValue");

                    gvFeed = this.FindViewByInstanceName<GridView>("gvFeed");
                    pbFeedValue = this.FindViewByInstanceName<ProgressBar>("pbFeedValue");
                #endregion


            }

            /// <summary>
            /// Builds the row in code: a two-column main grid with a thin panel and the hour label
            /// on the left and a vertical list of six icon-plus-bar grids on the right. Each
            /// control is created between its own SuspendLayout and ResumeLayout and added to its
            /// parent only after ResumeLayout.
            /// </summary>
            private void CreateViewComponents()
            {
                // The root stays suspended until the last line of this method, so adding the whole
                // tree causes no intermediate layout passes.
                RootView.SuspendLayout();

                #region "Properties"
                    // Design-time settings: a 350-wide portrait layout with design height 0.
                    // Together with the RowDynamicHeight flags below, the row's height is left to
                    // its content rather than fixed.
                    DesignOptions = new iViewDesignOptions();
                    DesignOptions.LayoutName = "<Row>";
                    DesignOptions.DesignWidth = 350;
                    DesignOptions.DesignHeight = 0;
                    DesignOptions.DesignOrientation = "Portrait";
                    IsOnMeasureRunning = false;
                    LastMeasuredWidth = 0;
                    LastMeasuredHeight = 0;

                    // This is set here on the widget and again on RootView in the Endings region.
                    // Both are kept so the widget and its root agree.
                    RowDynamicHeight = true;
                
                    RootView.ClipChildren = true;
                    RootView.IsLoading = false;
                    RootView.CloseKeyboardOnTap = true;
                    RootView.LoadingPerc = 0;
                #endregion

                #region "Components"
                    // The local variable shadows the gvMain field, so this method never assigns
                    // the field. The constructor fills it later by looking up the "gvMain" name
                    // set near the end.
                    var gvMain = new GridView();
                    gvMain.SuspendLayout();

                    
                    #region "Children"
                        // There is one row with Auto height, so the main grid is as tall as its
                        // tallest child. In practice that is the bar list, whose height changes
                        // with the number of visible bars.
                        var row = new RowDefinition();
                        row.Height = new GridLength(1, GridLengthType.Auto);
                        gvMain.RowDefinitions.Add(row);

                        gvMain.ShowCellGrid = false;

                        // Column 0 is a fixed 40 DependantPixel wide and holds the hour label and
                        // the thin panel. Column 1 is a star column that takes the rest of the
                        // width and holds lvBars.
                        var col = new ColDefinition();
                        col.Width = new GridLength(40, GridLengthType.DependantPixel);
                        gvMain.ColDefinitions.Add(col);

                        // The star column's share is 1, and as the only star column it takes all
                        // remaining width. Within the 350 design width, that is 350 minus 20 + 20
                        // of side margins minus 40, leaving 270.
                        col = new ColDefinition();
                        col.Width = new GridLength(1, GridLengthType.Star);
                        gvMain.ColDefinitions.Add(col);

                        gvMain.ClipChildren = true;
                        gvMain.IsLoading = false;
                        gvMain.CloseKeyboardOnTap = true;
                        gvMain.LoadingPerc = 0;

                        // The panel has no InstanceName, so the constructor cannot look it up, and
                        // no field refers to it. It is only decoration.
                        var tvMain = new Panel();
                        tvMain.SuspendLayout();
                        tvMain.ClipChildren = true;
                        tvMain.IsLoading = false;
                        tvMain.CloseKeyboardOnTap = true;
                        tvMain.LoadingPerc = 0;

                        // The panel is 1 wide and has 15 top and bottom margins, so in the left
                        // column it forms a thin strip that stops 15 short of each edge of the
                        // row.
                        tvMain.Layout.Width = 1;
                        tvMain.Layout.Margin.Top = 15;
                        tvMain.Layout.Margin.Bottom = 15;
                            
                        tvMain.Style.ForeColor2 = null;
                        tvMain.Style.HintColor = null;
                        tvMain.Style.BackColor = new ARGBColor(120, 57, 65, 55);
                        tvMain.Style.Opacity = 1;


                        
                        tvMain.ResumeLayout();
                    gvMain.Children.Add(tvMain);

                    // The hour label has no column set, just like the panel, so the two share the
                    // left cell. Top alignment and a fixed height of 20 keep it at the top however
                    // tall the bar list becomes.
                    var tvTime = new TextView();
                    tvTime.SuspendLayout();
                    // This placeholder is visible only until UpdateUI writes the bound item's
                    // hour. With a null DataContext it is never replaced.
                    tvTime.Text = "08:00";
                    tvTime.AutoSize = false;
                    tvTime.InstanceName = "tvTime";

                    tvTime.Layout.Height = 20;
                    tvTime.Layout.VerticalAlignment = VerticalAlignment.Top;
                                            
                    tvTime.Style.ForeColor = new ARGBColor(220, 57, 65, 55);
                    tvTime.Style.ForeColor2 = null;
                    tvTime.Style.HintColor = null;
                    tvTime.Style.Opacity = 1;
                    tvTime.Style.TextAlignment = TextAlignment.Center;
                    tvTime.Style.FontSize = 7;
                    tvTime.Style.FontWeight = enumFontWeights.fwBold;
                    tvTime.ResumeLayout();
                    gvMain.Children.Add(tvTime);

                    // The vertical list of bar grids. Hiding a grid here is what removes its slot
                    // from the stack, so the visible bars stay packed in a fixed order: high
                    // movement, walk, rest, grooming, sleep, feed.
                    var lvBars = new LinearLayout();
                    lvBars.SuspendLayout();
                    lvBars.ClipChildren = true;
                    lvBars.Orientation = Orientation.Vertical;
                    lvBars.IsLoading = false;
                    lvBars.CloseKeyboardOnTap = true;
                    lvBars.LoadingPerc = 0;

                    #region "gvHighMovement"
                                // Each of the six bar grids is built the same way: a 22-wide fixed
                                // column for an 18 by 18 icon and a star column for the progress
                                // bar. The grid is 18 high with a 4-unit bottom margin, so each
                                // shown bar takes 22 in height, and six shown bars take 132 plus
                                // lvBars' 5 + 5 margins.
                                var gvHighMovement = new GridView();
                                gvHighMovement.SuspendLayout();
                                gvHighMovement.ShowCellGrid = false;

                                // The icon column is 22 wide, which is 4 wider than the 18-wide
                                // left-aligned icon and leaves a gap before the bar.
                                var gvcHighMovement = new ColDefinition();
                                gvcHighMovement.Width = new GridLength(22, GridLengthType.DependantPixel);
                                gvHighMovement.ColDefinitions.Add(gvcHighMovement);

                                gvcHighMovement = new ColDefinition();
                                gvcHighMovement.Width = new GridLength(1, GridLengthType.Star);
                                gvHighMovement.ColDefinitions.Add(gvcHighMovement);

                                gvHighMovement.ClipChildren = true;
                                gvHighMovement.IsLoading = false;
                                gvHighMovement.CloseKeyboardOnTap = true;
                                gvHighMovement.LoadingPerc = 0;
                                
                                        // The icon goes into the grid's first column and is loaded
                                        // from a relative resource path. Each kind uses its own
                                        // file in the same Cat folder.
                                        var elberoHighMovement = new ImageView();
                                        elberoHighMovement.SuspendLayout();
                                        elberoHighMovement.Source = new FileReference();
                                        elberoHighMovement.Source.Path = "Resources\\Icons\\Activity\\Cat\\high_movement.png";
                                        elberoHighMovement.RenderBackColor = null;
                                        elberoHighMovement.ScaleMode = enumScaleMode.smScale;
                                        elberoHighMovement.Layout.Width = 18;
                                        elberoHighMovement.Layout.Height = 18;
                                        elberoHighMovement.Layout.HorizontalAlignment = HorizontalAlignment.Left;
                                        elberoHighMovement.ResumeLayout();
                                    gvHighMovement.Children.Add(elberoHighMovement);

                                    // The bar is created with Animated true and value 0. UpdateUI
                                    // later overwrites Animated with the item's flag, so this
                                    // initial value only matters if the bar draws before the first
                                    // bind.
                                    var pbHighMovement = new ProgressBar();
                                    pbHighMovement.SuspendLayout();
                                    // This design-time value is not final: every UpdateUI that
                                    // reaches the animation region sets all six bars' Animated
                                    // from AlreadyAnimated.
                                    pbHighMovement.Animated = true;
                                    pbHighMovement.LabelStyle = new Style();
                                    pbHighMovement.LabelStyle.ForeColor = new ARGBColor(255, 192, 192, 192);
                                    pbHighMovement.LabelStyle.ForeColor2 = null;
                                    pbHighMovement.LabelStyle.HintColor = null;
                                    pbHighMovement.LabelStyle.Opacity = 1;
                                    pbHighMovement.LabelStyle.FontSize = 6;
                                    pbHighMovement.BarRatio = 30;
                                    pbHighMovement.BarCaptionSize = 50;
                                    pbHighMovement.CaptionStyle = enumProgressCaptionStyle.csAttachedRight;
                                    pbHighMovement.ProgressStyle = enumProgressStyle.pbsRounded;
                                    // The range is 0 to 60 and matches the "min" caption written
                                    // in UpdateUI, so a value of 30 sits halfway through the range
                                    // and 60 fills it. Values outside the range are not limited by
                                    // this row's code.
                                    pbHighMovement.MinValue = 0;
                                    pbHighMovement.MaxValue = 60;
                                    pbHighMovement.Value = 0;
                                    pbHighMovement.RenderedValue = 0;
                                    // The bar's InstanceName must match the constructor's
                                    // "pbHighMovementValue" lookup. Otherwise pbHighMovementValue
                                    // stays null, and UpdateUI fails when it sets Animated.
                                    pbHighMovement.InstanceName = "pbHighMovementValue";
                                    // Column 1 is the grid's star column. The bar's height of 16
                                    // plus its 1 + 1 top and bottom margins equals the grid's
                                    // height of 18.
                                    pbHighMovement.Layout.Col = 1;
                                    pbHighMovement.Layout.Height = 16;
                                    pbHighMovement.Layout.Margin.Top = 1;
                                    pbHighMovement.Layout.Margin.Bottom = 1;
                            
                                    // Only the high-movement bar leaves ForeColor2 null. The other
                                    // five also set a second colour, so changes to the bar colours
                                    // need to be made per bar.
                                    pbHighMovement.Style.ForeColor = new ARGBColor(255, 255, 213, 66);
                                    pbHighMovement.Style.ForeColor2 = null;
                                    pbHighMovement.Style.HintColor = null;
                                    pbHighMovement.Style.Opacity = 1;
                                    pbHighMovement.ResumeLayout();
                                gvHighMovement.Children.Add(pbHighMovement);

                                // The InstanceName, height and margin are set last, just before
                                // ResumeLayout, and the constructor uses the "gvHighMovement" name
                                // to find the grid that UpdateUI shows and hides.
                                gvHighMovement.InstanceName = "gvHighMovement";
                                gvHighMovement.Layout.Height = 18;
                                gvHighMovement.Layout.Margin.Bottom = 4;
                                gvHighMovement.ResumeLayout();
                            lvBars.Children.Add(gvHighMovement);
                    #endregion

                    #region "gvWalk"
                                // The walk grid is a copy of the high-movement grid apart from its
                                // icon file, InstanceNames and second bar colour. A layout change
                                // meant for all bars has to be repeated in each of the six blocks.
                                var gvWalk = new GridView();
                                gvWalk.SuspendLayout();
                                gvWalk.ShowCellGrid = false;

                                var gvcWalk = new ColDefinition();
                                gvcWalk.Width = new GridLength(22, GridLengthType.DependantPixel);
                                gvWalk.ColDefinitions.Add(gvcWalk);

                                gvcWalk = new ColDefinition();
                                gvcWalk.Width = new GridLength(1, GridLengthType.Star);
                                gvWalk.ColDefinitions.Add(gvcWalk);

                                gvWalk.ClipChildren = true;
                                gvWalk.IsLoading = false;
                                gvWalk.CloseKeyboardOnTap = true;
                                gvWalk.LoadingPerc = 0;
                                
                                        var elberoWalk = new ImageView();
                                        elberoWalk.SuspendLayout();
                                        elberoWalk.Source = new FileReference();
                                        elberoWalk.Source.Path = "Resources\\Icons\\Activity\\Cat\\walk.png";
                                        elberoWalk.RenderBackColor = null;
                                        elberoWalk.ScaleMode = enumScaleMode.smScale;
                                        elberoWalk.Layout.Width = 18;
                                        elberoWalk.Layout.Height = 18;
                                        elberoWalk.Layout.HorizontalAlignment = HorizontalAlignment.Left;
                                        elberoWalk.ResumeLayout();
                                    gvWalk.Children.Add(elberoWalk);

                                    var pbWalk = new ProgressBar();
                                    pbWalk.SuspendLayout();
                                    pbWalk.Animated = true;
                                    pbWalk.LabelStyle = new Style();
                                    pbWalk.LabelStyle.ForeColor = new ARGBColor(255, 192, 192, 192);
                                    pbWalk.LabelStyle.ForeColor2 = null;
                                    pbWalk.LabelStyle.HintColor = null;
                                    pbWalk.LabelStyle.Opacity = 1;
                                    pbWalk.LabelStyle.FontSize = 6;
                                    pbWalk.BarRatio = 30;
                                    pbWalk.BarCaptionSize = 50;
                                    pbWalk.CaptionStyle = enumProgressCaptionStyle.csAttachedRight;
                                    pbWalk.ProgressStyle = enumProgressStyle.pbsRounded;
                                    pbWalk.MinValue = 0;
                                    pbWalk.MaxValue = 60;
                                    pbWalk.Value = 0;
                                    pbWalk.RenderedValue = 0;
                                    pbWalk.InstanceName = "pbWalkValue";
                                    pbWalk.Layout.Col = 1;
                                    pbWalk.Layout.Height = 16;
                                    pbWalk.Layout.Margin.Top = 1;
                                    pbWalk.Layout.Margin.Bottom = 1;
                            
                                    pbWalk.Style.ForeColor = new ARGBColor(255, 255, 213, 66);
                                    // The walk, rest, grooming, sleep and feed bars all use the
                                    // same two colours.
                                    pbWalk.Style.ForeColor2 = new ARGBColor(255, 189, 209, 45);
                                    pbWalk.Style.HintColor = null;
                                    pbWalk.Style.Opacity = 1;
                                    pbWalk.ResumeLayout();
                                gvWalk.Children.Add(pbWalk);

                                gvWalk.InstanceName = "gvWalk";
                                gvWalk.Layout.Height = 18;
                                gvWalk.Layout.Margin.Bottom = 4;
                                gvWalk.ResumeLayout();
                            lvBars.Children.Add(gvWalk);
                    #endregion

                    #region "gvRest"
                                // The rest grid is found by the constructor as "gvRest" and is
                                // driven by Relax entries in UpdateUI.
                                var gvRest = new GridView();
                                gvRest.SuspendLayout();
                                gvRest.ShowCellGrid = false;

                                var gvcRest = new ColDefinition();
                                gvcRest.Width = new GridLength(22, GridLengthType.DependantPixel);
                                gvRest.ColDefinitions.Add(gvcRest);

                                gvcRest = new ColDefinition();
                                gvcRest.Width = new GridLength(1, GridLengthType.Star);
                                gvRest.ColDefinitions.Add(gvcRest);

                                gvRest.ClipChildren = true;
                                gvRest.IsLoading = false;
                                gvRest.CloseKeyboardOnTap = true;
                                gvRest.LoadingPerc = 0;
                                
                                        var elberoRest = new ImageView();
                                        elberoRest.SuspendLayout();
                                        elberoRest.Source = new FileReference();
                                        elberoRest.Source.Path = "Resources\\Icons\\Activity\\Cat\\rest.png";
                                        elberoRest.RenderBackColor = null;
                                        elberoRest.ScaleMode = enumScaleMode.smScale;
                                        elberoRest.Layout.Width = 18;
                                        elberoRest.Layout.Height = 18;
                                        elberoRest.Layout.HorizontalAlignment = HorizontalAlignment.Left;
                                        elberoRest.ResumeLayout();
                                    gvRest.Children.Add(elberoRest);

                                    var pbRest = new ProgressBar();
                                    pbRest.SuspendLayout();
                                    pbRest.Animated = true;
                                    pbRest.LabelStyle = new Style();
                                    pbRest.LabelStyle.ForeColor = new ARGBColor(255, 192, 192, 192);
                                    pbRest.LabelStyle.ForeColor2 = null;
                                    pbRest.LabelStyle.HintColor = null;
                                    pbRest.LabelStyle.Opacity = 1;
                                    pbRest.LabelStyle.FontSize = 6;
                                    pbRest.BarRatio = 30;
                                    pbRest.BarCaptionSize = 50;
                                    pbRest.CaptionStyle = enumProgressCaptionStyle.csAttachedRight;
                                    pbRest.ProgressStyle = enumProgressStyle.pbsRounded;
                                    pbRest.MinValue = 0;
                                    pbRest.MaxValue = 60;
                                    pbRest.Value = 0;
                                    pbRest.RenderedValue = 0;
                                    pbRest.InstanceName = "pbRestValue";
                                    pbRest.Layout.Col = 1;
                                    pbRest.Layout.Height = 16;
                                    pbRest.Layout.Margin.Top = 1;
                                    pbRest.Layout.Margin.Bottom = 1;
                            
                                    pbRest.Style.ForeColor = new ARGBColor(255, 255, 213, 66);
                                    pbRest.Style.ForeColor2 = new ARGBColor(255, 189, 209, 45);
                                    pbRest.Style.HintColor = null;
                                    pbRest.Style.Opacity = 1;
                                    pbRest.ResumeLayout();
                                gvRest.Children.Add(pbRest);

                                gvRest.InstanceName = "gvRest";
                                gvRest.Layout.Height = 18;
                                gvRest.Layout.Margin.Bottom = 4;
                                gvRest.ResumeLayout();
                            lvBars.Children.Add(gvRest);
                    #endregion

                    #region "gvGrooming"
                                // The grooming grid has the same structure, found as "gvGrooming"
                                // with its bar as "pbGroomingValue".
                                var gvGrooming = new GridView();
                                gvGrooming.SuspendLayout();
                                gvGrooming.ShowCellGrid = false;

                                var gvcGrooming = new ColDefinition();
                                gvcGrooming.Width = new GridLength(22, GridLengthType.DependantPixel);
                                gvGrooming.ColDefinitions.Add(gvcGrooming);

                                gvcGrooming = new ColDefinition();
                                gvcGrooming.Width = new GridLength(1, GridLengthType.Star);
                                gvGrooming.ColDefinitions.Add(gvcGrooming);

                                gvGrooming.ClipChildren = true;
                                gvGrooming.IsLoading = false;
                                gvGrooming.CloseKeyboardOnTap = true;
                                gvGrooming.LoadingPerc = 0;
                                
                                        var elberoGrooming = new ImageView();
                                        elberoGrooming.SuspendLayout();
                                        elberoGrooming.Source = new FileReference();
                                        elberoGrooming.Source.Path = "Resources\\Icons\\Activity\\Cat\\grooming.png";
                                        elberoGrooming.RenderBackColor = null;
                                        elberoGrooming.ScaleMode = enumScaleMode.smScale;
                                        elberoGrooming.Layout.Width = 18;
                                        elberoGrooming.Layout.Height = 18;
                                        elberoGrooming.Layout.HorizontalAlignment = HorizontalAlignment.Left;
                                        elberoGrooming.ResumeLayout();
                                    gvGrooming.Children.Add(elberoGrooming);

                                    var pbGrooming = new ProgressBar();
                                    pbGrooming.SuspendLayout();
                                    pbGrooming.Animated = true;
                                    pbGrooming.LabelStyle = new Style();
                                    pbGrooming.LabelStyle.ForeColor = new ARGBColor(255, 192, 192, 192);
                                    pbGrooming.LabelStyle.ForeColor2 = null;
                                    pbGrooming.LabelStyle.HintColor = null;
                                    pbGrooming.LabelStyle.Opacity = 1;
                                    pbGrooming.LabelStyle.FontSize = 6;
                                    pbGrooming.BarRatio = 30;
                                    pbGrooming.BarCaptionSize = 50;
                                    pbGrooming.CaptionStyle = enumProgressCaptionStyle.csAttachedRight;
                                    pbGrooming.ProgressStyle = enumProgressStyle.pbsRounded;
                                    pbGrooming.MinValue = 0;
                                    pbGrooming.MaxValue = 60;
                                    pbGrooming.Value = 0;
                                    pbGrooming.RenderedValue = 0;
                                    pbGrooming.InstanceName = "pbGroomingValue";
                                    pbGrooming.Layout.Col = 1;
                                    pbGrooming.Layout.Height = 16;
                                    pbGrooming.Layout.Margin.Top = 1;
                                    pbGrooming.Layout.Margin.Bottom = 1;
                            
                                    pbGrooming.Style.ForeColor = new ARGBColor(255, 255, 213, 66);
                                    pbGrooming.Style.ForeColor2 = new ARGBColor(255, 189, 209, 45);
                                    pbGrooming.Style.HintColor = null;
                                    pbGrooming.Style.Opacity = 1;
                                    pbGrooming.ResumeLayout();
                                gvGrooming.Children.Add(pbGrooming);

                                gvGrooming.InstanceName = "gvGrooming";
                                gvGrooming.Layout.Height = 18;
                                gvGrooming.Layout.Margin.Bottom = 4;
                                gvGrooming.ResumeLayout();
                            lvBars.Children.Add(gvGrooming);
                    #endregion

                    #region "gvSleep"
                                // The sleep grid has the same structure, found as "gvSleep" with
                                // its bar as "pbSleepValue".
                                var gvSleep = new GridView();
                                gvSleep.SuspendLayout();
                                gvSleep.ShowCellGrid = false;

                                var gvcSleep = new ColDefinition();
                                gvcSleep.Width = new GridLength(22, GridLengthType.DependantPixel);
                                gvSleep.ColDefinitions.Add(gvcSleep);

                                gvcSleep = new ColDefinition();
                                gvcSleep.Width = new GridLength(1, GridLengthType.Star);
                                gvSleep.ColDefinitions.Add(gvcSleep);

                                gvSleep.ClipChildren = true;
                                gvSleep.IsLoading = false;
                                gvSleep.CloseKeyboardOnTap = true;
                                gvSleep.LoadingPerc = 0;
                                
                                        var elberoSleep = new ImageView();
                                        elberoSleep.SuspendLayout();
                                        elberoSleep.Source = new FileReference();
                                        elberoSleep.Source.Path = "Resources\\Icons\\Activity\\Cat\\sleep.png";
                                        elberoSleep.RenderBackColor = null;
                                        elberoSleep.ScaleMode = enumScaleMode.smScale;
                                        elberoSleep.Layout.Width = 18;
                                        elberoSleep.Layout.Height = 18;
                                        elberoSleep.Layout.HorizontalAlignment = HorizontalAlignment.Left;
                                        elberoSleep.ResumeLayout();
                                    gvSleep.Children.Add(elberoSleep);

                                    var pbSleep = new ProgressBar();
                                    pbSleep.SuspendLayout();
                                    pbSleep.Animated = true;
                                    pbSleep.LabelStyle = new Style();
                                    pbSleep.LabelStyle.ForeColor = new ARGBColor(255, 192, 192, 192);
                                    pbSleep.LabelStyle.ForeColor2 = null;
                                    pbSleep.LabelStyle.HintColor = null;
                                    pbSleep.LabelStyle.Opacity = 1;
                                    pbSleep.LabelStyle.FontSize = 6;
                                    pbSleep.BarRatio = 30;
                                    pbSleep.BarCaptionSize = 50;
                                    pbSleep.CaptionStyle = enumProgressCaptionStyle.csAttachedRight;
                                    pbSleep.ProgressStyle = enumProgressStyle.pbsRounded;
                                    pbSleep.MinValue = 0;
                                    pbSleep.MaxValue = 60;
                                    pbSleep.Value = 0;
                                    pbSleep.RenderedValue = 0;
                                    pbSleep.InstanceName = "pbSleepValue";
                                    pbSleep.Layout.Col = 1;
                                    pbSleep.Layout.Height = 16;
                                    pbSleep.Layout.Margin.Top = 1;
                                    pbSleep.Layout.Margin.Bottom = 1;
                            
                                    pbSleep.Style.ForeColor = new ARGBColor(255, 255, 213, 66);
                                    pbSleep.Style.ForeColor2 = new ARGBColor(255, 189, 209, 45);
                                    pbSleep.Style.HintColor = null;
                                    pbSleep.Style.Opacity = 1;
                                    pbSleep.ResumeLayout();
                                gvSleep.Children.Add(pbSleep);

                                gvSleep.InstanceName = "gvSleep";
                                gvSleep.Layout.Height = 18;
                                gvSleep.Layout.Margin.Bottom = 4;
                                gvSleep.ResumeLayout();
                            lvBars.Children.Add(gvSleep);
                    #endregion

                    #region "gvFeed"
                                // The feed grid is added last, so it is always the bottom bar when
                                // it is visible.
                                var gvFeed = new GridView();
                                gvFeed.SuspendLayout();
                                gvFeed.ShowCellGrid = false;

                                var gvcFeed = new ColDefinition();
                                gvcFeed.Width = new GridLength(22, GridLengthType.DependantPixel);
                                gvFeed.ColDefinitions.Add(gvcFeed);

                                gvcFeed = new ColDefinition();
                                gvcFeed.Width = new GridLength(1, GridLengthType.Star);
                                gvFeed.ColDefinitions.Add(gvcFeed);

                                gvFeed.ClipChildren = true;
                                gvFeed.IsLoading = false;
                                gvFeed.CloseKeyboardOnTap = true;
                                gvFeed.LoadingPerc = 0;
                                
                                        var elberoFeed = new ImageView();
                                        elberoFeed.SuspendLayout();
                                        elberoFeed.Source = new FileReference();
                                        elberoFeed.Source.Path = "Resources\\Icons\\Activity\\Cat\\feed.png";
                                        elberoFeed.RenderBackColor = null;
                                        elberoFeed.ScaleMode = enumScaleMode.smScale;
                                        elberoFeed.Layout.Width = 18;
                                        elberoFeed.Layout.Height = 18;
                                        elberoFeed.Layout.HorizontalAlignment = HorizontalAlignment.Left;
                                        elberoFeed.ResumeLayout();
                                    gvFeed.Children.Add(elberoFeed);

                                    var pbFeed = new ProgressBar();
                                    pbFeed.SuspendLayout();
                                    pbFeed.Animated = true;
                                    pbFeed.LabelStyle = new Style();
                                    pbFeed.LabelStyle.ForeColor = new ARGBColor(255, 192, 192, 192);
                                    pbFeed.LabelStyle.ForeColor2 = null;
                                    pbFeed.LabelStyle.HintColor = null;
                                    pbFeed.LabelStyle.Opacity = 1;
                                    pbFeed.LabelStyle.FontSize = 6;
                                    pbFeed.BarRatio = 30;
                                    pbFeed.BarCaptionSize = 50;
                                    pbFeed.CaptionStyle = enumProgressCaptionStyle.csAttachedRight;
                                    pbFeed.ProgressStyle = enumProgressStyle.pbsRounded;
                                    pbFeed.MinValue = 0;
                                    pbFeed.MaxValue = 60;
                                    pbFeed.Value = 0;
                                    pbFeed.RenderedValue = 0;
                                    pbFeed.InstanceName = "pbFeedValue";
                                    pbFeed.Layout.Col = 1;
                                    pbFeed.Layout.Height = 16;
                                    pbFeed.Layout.Margin.Top = 1;
                                    pbFeed.Layout.Margin.Bottom = 1;
                            
                                    pbFeed.Style.ForeColor = new ARGBColor(255, 255, 213, 66);
                                    pbFeed.Style.ForeColor2 = new ARGBColor(255, 189, 209, 45);
                                    pbFeed.Style.HintColor = null;
                                    pbFeed.Style.Opacity = 1;
                                    pbFeed.ResumeLayout();
                                gvFeed.Children.Add(pbFeed);

                                gvFeed.InstanceName = "gvFeed";
                                gvFeed.Layout.Height = 18;
                                gvFeed.Layout.Margin.Bottom = 4;
                                gvFeed.ResumeLayout();
                            lvBars.Children.Add(gvFeed);
                    #endregion

                    // The bar list sits in column 1, aligned to the top, so a short list with few
                    // visible bars stays at the top of the row next to the hour label.
                    lvBars.InstanceName = "lvBars";
                    lvBars.Layout.Col = 1;
                    lvBars.Layout.Margin.Top = 5;
                    lvBars.Layout.Margin.Bottom = 5;
                    lvBars.Layout.VerticalAlignment = VerticalAlignment.Top;
                    lvBars.ResumeLayout();
                gvMain.Children.Add(lvBars);

                    #endregion

                    // The 20-unit left and right margins narrow the usable width on both sides of
                    // the main grid. The InstanceName lets the constructor store this grid in the
                    // gvMain field.
                    gvMain.InstanceName = "gvMain";
                    gvMain.Layout.Margin.Right = 20;
                    gvMain.Layout.Margin.Left = 20;
                    gvMain.ResumeLayout();
                RootView.Children.Add(gvMain);
                #endregion

                #region "Endings"
                    // This repeats the dynamic-height setting on RootView itself, after the
                    // widget-level flag set in the Properties region.
                    RootView.RowDynamicHeight = true;
                    CloseKeyboardOnTap = true;
                    IsLoading = false;
                    LoadingPerc = 0;
                    // This pairs with the SuspendLayout at the top of the method. The whole tree
                    // is laid out once, here, after all children are in place.
                    RootView.ResumeLayout();
                #endregion

            }
        #endregion
    }
}
