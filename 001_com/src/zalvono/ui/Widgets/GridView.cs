/*
 * Lays out child widgets in a table of cells. CalculateCellsSizeAndPosition turns the row and
 * column definitions into the cellInfos matrix of positions and sizes and passes it to the native
 * EGridView. DisposeChildrenV3 then places each child in its cell, adding the sizes of spanned
 * cells. When no explicit size is set, GetAreaWidth2 and GetAreaHeight2 measure the grid from its
 * children. Definition changes and most property changes call NotifyLayoutChanges, while setting
 * ActualWidth recalculates the cells directly.
 */
using System;
using System.ComponentModel;
using com.zalvono.ui.android.controls;
using System.Linq;
using com.zalvono.ui.Widgets.Layout;
using Android.Views;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Container that splits its area into rows and columns sized as DependantPixel, Pixel, Auto or Star.
    /// Each child goes into the cell given by Layout.Row/Col, optionally spanning further cells.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(ColDefinition))]
    [System.Xml.Serialization.XmlInclude(typeof(RowDefinition))]
    public class GridView : BaseWidgetContainer
    {
        [NonSerialized]
        private RowDefinitionCollection pRowDefinitionCollection;
        ColDefinitionCollection pColDefinitionCollection;
        /// <summary>
        /// Cell geometry indexed [row, col] and rebuilt by each CalculateCellsSizeAndPosition. It
        /// is null until the first calculation, which GetAreaHeight2 checks before reading it. An
        /// empty definition collection yields one implicit row or column.
        /// </summary>
        CellSizeInfo[,] cellInfos;
        [field: NonSerialized]
        public event EventHandler Click;
        bool pShowCellGrid;
        bool pClipChildren = true;
        bool needCellRecalc;
        public GridView()
        {
            // The collection setters subscribe to add, remove and change events and request a
            // layout; PropertyChanged on the row collection is hooked separately here.
            this.RowDefinitions = new RowDefinitionCollection();
            this.ColDefinitions = new ColDefinitionCollection();
            RowDefinitions.PropertyChanged += RowDefinitions_PropertyChanged;
            InitAndroid();

            this.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(LocalPropertyChanged);
        }

        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            bool layoutChanged = false;
            // Style and Context only restyle the native control; every other property name leads
            // to a layout request.
            switch (e.PropertyName)
            {
                case "Style":
                    this.SetOSUIElementStyle();
                    break;
                case "Context":
                    this.SetOSUIElementStyle();
                    break;
                default:
                    layoutChanged = true;
                    break;
            }

            if (layoutChanged) this.NotifyLayoutChanges();
        }

        internal void SetContentCenter()
        {
        }

        public void IntercepEvent(ITouchInterceptor interceptor)
        {
            // Passes the interceptor's native counterpart to the native grid.
            pNativeControl.IntercepEvent(interceptor.NativeTouchInterceptor);
        }

        public override void Dispose()
        {
            base.Dispose();
        }

        private void SetOSUIElementStyle()
        {
            // Needs both the native control and a Context; the style applied is the context's
            // merged style for this widget.
            if (this.pNativeControl == null) return;
            if (this.Context == null) return;
            if (this.Context != null)
                this.pNativeControl.Style = this.Context.GetMergedStyle(this);
            else
                this.pNativeControl.Style = this.Style;
        }


        /// <summary>
        /// calcola l altezza e la larghezza TOTALE necessaria per il widget nelle attuali condizioni
        /// </summary>
        public override double GetAreaHeight2(iDeviceInfo deviceInfo, int scanID)
        {
            // An explicit Layout.Height wins. Otherwise the result is the sum, over rows, of the
            // tallest child whose row clamps to that row.
            double result = 0;
            if (this.Layout.Height != null)
                result = deviceInfo.LayoutMeasureY((double)this.Layout.Height);
            else
            {
                int rowCount = this.RowDefinitions.Count;
                // With no row definitions one implicit row is measured, and GetNearestRow clamps
                // every child to row 0.
                if (rowCount == 0)
                    rowCount = 1;
                for (int r = 0; r < rowCount; r++)
                {
                    double width = 0;
                    double height = 0;
                    foreach (BaseWidget child in this.Children)
                    {
                        if (GetNearestRow(child.Layout.Row) == r)
                        {
                            int c = GetNearestCol(child.Layout.Col);
                            // A child with no ActualWidth first gets its cell width from the last
                            // calculation, so its height is measured at that width.
                            if (cellInfos != null)
                            {
                                if (child.ActualWidth == null)
                                    child.ActualWidth = cellInfos[r, c].W;
                            }
                            // The variable named width holds the child's height here and height
                            // keeps the row maximum. Example: children 40 and 60 tall in row 0 and
                            // 30 tall in row 1 give 60 + 30 = 90.
                            width = child.GetRealHeight(0, deviceInfo, scanID);
                            if (width > height)
                                height = width;
                        }
                    }
                    result = result + height;
                }
            }
            return result;
        }
        public override double GetAreaWidth2(double availableWidth, iDeviceInfo deviceInfo, int scanID)
        {
            double result = 0;
            // Same scheme as the height: the sum, over columns, of the widest child clamped into
            // that column. A spanning child's whole width counts toward its anchor column.
            if (this.Layout.Width != null)
                result = deviceInfo.LayoutMeasureX((double)this.Layout.Width);
            else
            {
                int colCount = this.ColDefinitions.Count;
                if (colCount == 0)
                    colCount = 1;
                for (int c = 0; c < colCount; c++)
                {
                    double width = 0;
                    double height = 0;
                    foreach (BaseWidget child in this.Children)
                    {
                        if (GetNearestCol(child.Layout.Col) == c)
                        {
                            width = child.GetRealWidth(0, deviceInfo, scanID);
                            if (width > height)
                                height = width;
                        }
                    }
                    result = result + height;
                }
            }

            return result;
        }

        /// <summary>
        /// calcola il primo slot di griglia LIBERO
        /// </summary>
        /// <returns></returns>
        public override LayoutHelper GetBestLayoutForNewItem()
        {
            // An empty definition collection counts as one row or column.
            int totRows = this.pRowDefinitionCollection.Count == 0 ? 1 : pRowDefinitionCollection.Count;
            int totCols = this.pColDefinitionCollection.Count == 0 ? 1 : pColDefinitionCollection.Count;

            for (int r = 0; r < totRows; r++)
            {
                for (int c = 0; c < totCols; c++)
                {
                    // Row-major scan that returns the first cell with no child anchored in it.
                    // Example: a 2x2 grid with children at (0,0) and (0,1) yields Row 1, Col 0.
                    if (NoElementsIn(r, c))
                    {
                        return new LayoutHelper()
                        {
                            Row = r,
                            Col = c,
                            HorizontalAlignment = HorizontalAlignment.Stretch,
                            VerticalAlignment = VerticalAlignment.Stretch
                        };
                    }
                }
            }
            // Every cell already holds a child.
            return null;
        }

        /// <summary>
        /// Clamps the indexes into the grid before reading, so a child with Row 5 in a 3-row grid
        /// uses row 2. With no definitions Count - 1 is -1: the first test sets the index to -1 and
        /// the second raises it to 0, which matches the single implicit cell.
        /// </summary>
        private CellSizeInfo GetNearestCellSizeInfo(int r, int c)
        {
            if (r > RowDefinitions.Count - 1)
                r = RowDefinitions.Count - 1;
            if (c > ColDefinitions.Count - 1)
                c = ColDefinitions.Count - 1;
            if (r < 0)
                r = 0;
            if (c < 0)
                c = 0;
            return cellInfos[r, c];
        }

        /// <summary>
        /// Unlike GetNearestCellSizeInfo, this returns null for out-of-range indexes instead of
        /// clamping them, so spans that run past the last row or column add nothing in
        /// DisposeChildrenV3.
        /// </summary>
        private CellSizeInfo GetCellSizeInfoAt(int r, int c)
        {
            if (r > RowDefinitions.Count - 1)
                return null;
            if (c > ColDefinitions.Count - 1)
                return null;
            if (r < 0)
                return null;
            if (c < 0)
                return null;
            return cellInfos[r, c];
        }

        private class CellInfo
        {
            public int r;
            public int c;
            public CellInfo(int r, int c)
            {
                this.r = r;
                this.c = c;
            }
        }
        /// <summary>
        /// Same clamping as GetNearestCellSizeInfo, but based on the definition collections and
        /// returning only the indexes, so it works before cellInfos exists.
        /// </summary>
        private CellInfo GetNearestCellInfo(int r, int c)
        {
            if (r > pRowDefinitionCollection.Count - 1)
                r = pRowDefinitionCollection.Count - 1;
            if (c > pColDefinitionCollection.Count - 1)
                c = pColDefinitionCollection.Count - 1;
            if (r < 0)
                r = 0;
            if (c < 0)
                c = 0;
            return new CellInfo(r, c);
        }

        private bool NoElementsIn(int r, int c)
        {
            foreach (BaseWidget Widget in this.Children)
            {
                // A child with an out-of-range Row or Col occupies its clamped cell. Only the
                // anchor cell counts, so spanned cells are not marked as taken.
                CellInfo cellInfo = GetNearestCellInfo(Widget.Layout.Row, Widget.Layout.Col);
                if (cellInfo.r == r && cellInfo.c == c)
                    return false;
            }
            return true;
        }

        private void RowDefinitions_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.NotifyLayoutChanges();
        }

        [Category("Visual")]
        public RowDefinitionCollection RowDefinitions
        {
            get
            {
                return pRowDefinitionCollection;
            }
            set
            {
                // value must not be null, because the event subscriptions dereference it.
                pRowDefinitionCollection = value;
                pRowDefinitionCollection.RowAdded += pRowDefinitionCollection_RowAddedRemoved;
                pRowDefinitionCollection.RowRemoved += pRowDefinitionCollection_RowAddedRemoved;
                pRowDefinitionCollection.RowChanged += pRowDefinitionCollection_RowChanged;

                this.NotifyLayoutChanges();
            }
        }

        void pRowDefinitionCollection_RowChanged(object sender, RowDefinition Row)
        {
            this.NotifyLayoutChanges();
        }

        void pRowDefinitionCollection_RowAddedRemoved(object sender, RowDefinition Row)
        {
            this.NotifyLayoutChanges();
        }

        [Category("Visual")]
        public bool ShowCellGrid
        {
            get
            {
                return pShowCellGrid;
            }
            set
            {
                // Requests a layout even when the value is unchanged.
                pShowCellGrid = value;
                this.NotifyLayoutChanges();
            }
        }

        [Category("Visual")]
        public ColDefinitionCollection ColDefinitions
        {
            get { return pColDefinitionCollection; }
            set
            {
                pColDefinitionCollection = value;
                pColDefinitionCollection.ColAdded += pColDefinitionCollection_ColAddedRemoved;
                pColDefinitionCollection.ColRemoved += pColDefinitionCollection_ColAddedRemoved;
                pColDefinitionCollection.ColChanged += pColDefinitionCollection_ColChanged;

                this.NotifyLayoutChanges();
            }
        }

        void pColDefinitionCollection_ColChanged(object sender, ColDefinition Col)
        {
            this.NotifyLayoutChanges();
        }

        void pColDefinitionCollection_ColAddedRemoved(object sender, ColDefinition Col)
        {
            this.NotifyLayoutChanges();
        }

        #region NativeControl
        EGridView pNativeControl;
        private void InitAndroid()
        {
            pNativeControl = new EGridView(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
            // The native grid's Click is raised again as this widget's Click, with the widget as
            // sender.
            pNativeControl.Click += pNativeControl_Click;
        }
        private void pNativeControl_Click(object sender, EventArgs e)
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }

        public override IViewBase NativeControl
        {
            get
            {
                return pNativeControl;
            }
        }
        #endregion

        /// <summary>
        /// Clamps a row index into [0, Count - 1]; with no row definitions it returns 0.
        /// </summary>
        int GetNearestRow(int r)
        {
            if (r > RowDefinitions.Count - 1)
                r = RowDefinitions.Count - 1;
            if (r < 0)
                r = 0;
            return r;
        }

        public override double? ActualWidth
        {
            get
            {
                return base.ActualWidth;
            }
            set
            {
                // When a Context exists, setting the width recalculates the cells at once with
                // scanID 0 and the current ActualHeight, which may still be null.
                base.ActualWidth = value;
                if (this.Context != null)
                    CalculateCellsSizeAndPosition(this.Context.DeviceInfo, 0, this.ActualWidth, this.ActualHeight);
            }
        }


        public override bool ClipChildren
        {
            get
            {
                // The getter reads the native control, while the setter also stores the value in
                // pClipChildren.
                return pNativeControl.ClipChildren;
            }
            set
            {
                pClipChildren = value;
                pNativeControl.SetClipChildren(value);
            }
        }

        int GetNearestCol(int c)
        {
            if (c > ColDefinitions.Count - 1)
                c = ColDefinitions.Count - 1;
            if (c < 0)
                c = 0;
            return c;
        }



        double? pLastDisposedActualWidth = null;
        double? pLastDisposedActualHeight = null;
        /// <summary>
        /// Builds cellInfos in four steps: column widths, then row heights, then X/Y offsets, then
        /// hands the matrix to the native control. Available space starts from this.ActualWidth and
        /// ActualHeight, or 0 when null, and is replaced by the converted Layout.Width or
        /// Layout.Height when set.
        /// </summary>
        private void CalculateCellsSizeAndPosition(iDeviceInfo deviceInfo, int scanID, double? actualWidth, double? actualHeight)
        {
            RowDefinitionCollection rows = null;
            // With no definitions a local one-row collection is used, so RowDefinitions itself
            // stays empty; the same happens for columns below.
            if (RowDefinitions.Count == 0)
            {
                rows = new RowDefinitionCollection();
                var ff = new RowDefinition();
                rows.Add(ff);
            }
            else
                rows = RowDefinitions;

            ColDefinitionCollection cols = null;
            if (ColDefinitions.Count == 0)
            {
                cols = new ColDefinitionCollection();
                cols.Add(new ColDefinition());
            }
            else
                cols = ColDefinitions;

            cellInfos = new CellSizeInfo[rows.Count, cols.Count];
            double availableWidth = this.ActualWidth ?? 0;
            double availableHeight = this.ActualHeight ?? 0;
            if (this.Layout.Width != null)
                availableWidth = (double)deviceInfo.LayoutMeasureX((int)this.Layout.Width);
            if (this.Layout.Height != null)
                availableHeight = (double)deviceInfo.LayoutMeasureY((int)this.Layout.Height);

            // Every cell gets a fresh CellSizeInfo before any size is assigned, because the loops
            // below write W and H into existing entries.
            for (int r = 0; r < rows.Count; r++)
            {
                RowDefinition rDef = rows[r];
                for (int c = 0; c < cols.Count; c++)
                {
                    ColDefinition cDef = cols[c];
                    cellInfos[r, c] = new CellSizeInfo();
                }
            }

            // DependantPixel widths are converted by the device and Pixel widths are used as they are. An
            // Auto column takes its widest visible child. Every fixed or auto width is subtracted
            // from availableWidth, which can go below zero, and Star columns only add up their
            // weights here.
            double starNComplessivo = 0;
            //Larghezze
            for (int c = 0; c < cols.Count; c++)
            {
                ColDefinition cDef = cols[c];
                if (cDef.Width.Type == GridLengthType.DependantPixel)
                {
                    for (int r = 0; r < rows.Count; r++)
                    {
                        cellInfos[r, c].W = deviceInfo.LayoutMeasureX(cDef.Width.Value);
                    }
                    availableWidth = availableWidth - deviceInfo.LayoutMeasureX(cDef.Width.Value);
                }
                else if (cDef.Width.Type == GridLengthType.Pixel)
                {
                    for (int r = 0; r < rows.Count; r++)
                    {
                        cellInfos[r, c].W = cDef.Width.Value;
                    }
                    availableWidth = availableWidth - cDef.Width.Value;
                }
                else if (cDef.Width.Type == GridLengthType.Auto)
                {
                    double maxWidth = 0;
                    // Auto columns match children on their raw Layout.Col, not the clamped one,
                    // and measure each child with zero available size, reading the cache but not
                    // writing it. The column takes the widest result.
                    foreach (iWidget widget in this.Children)
                    {
                        if (widget.Layout.Col == c)
                        {
                            if (((BaseWidget)widget).Layout.Visibility != Visibility.Collapse)
                            {
                                rtBounds bounds = widget.SetSizeAndPositionV3(0, 0, 0, 0, deviceInfo, false, false, scanID + 1, true, false);
                                if (maxWidth < bounds.Width) maxWidth = bounds.Width;
                            }
                            else
                                ((BaseWidget)widget).SetSizeCollapsed();
                        }
                    }
                    for (int r = 0; r < rows.Count; r++)
                    {
                        cellInfos[r, c].W = maxWidth;
                    }
                    availableWidth = availableWidth - maxWidth;
                }
                else if (cDef.Width.Type == GridLengthType.Star)
                {
                    starNComplessivo = starNComplessivo + cDef.Width.Value;
                }
            }
            int nStarWidthCalculated = 0;
            for (int c = 0; c < cols.Count; c++)
            {
                ColDefinition cDef = cols[c];
                if (cDef.Width.Type == GridLengthType.Star)
                {
                    // Each Star column gets its weight's share of the remaining width, truncated
                    // to an integer. The Star column whose count plus one equals the total weight
                    // takes availableWidth minus (total - 1) shares instead. Example: 301 left
                    // over two 1* columns gives 150 to the first and 301 - 150 = 151 to the
                    // second, so the widths add up to 301.
                    double starWidthCalculated = (int)(availableWidth / starNComplessivo * cDef.Width.Value);
                    for (int r = 0; r < rows.Count; r++)
                    {
                        if (nStarWidthCalculated + 1 == starNComplessivo)
                        {
                            cellInfos[r, c].W = (availableWidth - starWidthCalculated * (starNComplessivo - 1));
                        }
                        else
                        {
                            cellInfos[r, c].W = starWidthCalculated;
                        }
                    }
                    nStarWidthCalculated++;
                }
            }

            //altezze
            double starNComplessivoR = 0;
            // Heights come after all widths because Auto rows read each cell's W. Keyboard
            // visibility is read once per calculation and only when the parent view has a Window;
            // without one, no row is hidden for it.
            bool isKeyboardVisible = false;
            if (this.ParentView != null && this.ParentView.Window != null)
                isKeyboardVisible = this.ParentView.Window.IsKeyboardVisible();
            for (int r = 0; r < rows.Count; r++)
            {
                RowDefinition rDef = rows[r];
                // While the keyboard shows, a row flagged HideWhenKeyboardVisible gets height 0 in
                // every column and skips the DependantPixel, Pixel and Auto branches, so it takes
                // nothing from availableHeight.
                if ((rDef.HideWhenKeyboardVisible & isKeyboardVisible))
                {
                    for (int c = 0; c < cols.Count; c++)
                    {
                        cellInfos[r, c].H = 0;
                    }
                }
                else if (rDef.Height.Type == GridLengthType.DependantPixel)
                {
                    for (int c = 0; c < cols.Count; c++)
                    {
                        // The height modifier is added before DependantPixel conversion and added raw for
                        // Pixel. Its flag is true when there is no Window or the Window shifts the
                        // status bar.
                        cellInfos[r, c].H = deviceInfo.LayoutMeasureY(rDef.Height.Value + rDef.ApplyHeightModifier(deviceInfo, Window == null || Window.IsShiftStatusBar));
                    }
                    availableHeight = availableHeight - deviceInfo.LayoutMeasureY(rDef.Height.Value + rDef.ApplyHeightModifier(deviceInfo, Window == null || Window.IsShiftStatusBar));
                }
                else if (rDef.Height.Type == GridLengthType.Pixel)
                {
                    for (int c = 0; c < cols.Count; c++)
                    {
                        cellInfos[r, c].H = rDef.Height.Value + rDef.ApplyHeightModifier(deviceInfo, Window == null || Window.IsShiftStatusBar);
                    }
                    // availableHeight loses exactly the height given to the row, modifier
                    // included.
                    availableHeight = availableHeight - (rDef.Height.Value + rDef.ApplyHeightModifier(deviceInfo, Window == null || Window.IsShiftStatusBar));
                }
                else if (rDef.Height.Type == GridLengthType.Auto)
                {
                    double maxHeight = 0;
                    foreach (iWidget widget in this.Children)
                    {
                        // Auto rows match children on their raw Layout.Row and measure each child
                        // at the width of its clamped column and zero height, not reading the
                        // cache but writing it. The row takes the tallest result.
                        if (widget.Layout.Row == r)
                        {
                            double currentColWidth = cellInfos[r, GetNearestCol(widget.Layout.Col)].W;
                            if (((BaseWidget)widget).Layout.Visibility != Visibility.Collapse)
                            {
                                rtBounds bounds = widget.SetSizeAndPositionV3(0, 0, currentColWidth, 0, deviceInfo, false, false, scanID + 1, false, true);
                                if (maxHeight < bounds.Height) maxHeight = bounds.Height;
                            }
                            else
                            {
                                ((BaseWidget)widget).SetSizeCollapsed();
                            }
                        }
                    }
                    for (int c = 0; c < cols.Count; c++)
                    {
                        cellInfos[r, c].H = maxHeight;
                    }
                    availableHeight = availableHeight - maxHeight;
                }
                if (rDef.Height.Type == GridLengthType.Star)
                {
                    starNComplessivoR = starNComplessivoR + rDef.Height.Value;
                }
            }
            for (int r = 0; r < rows.Count; r++)
            {
                RowDefinition rDef = rows[r];
                if (rDef.Height.Type == GridLengthType.Star)
                {
                    // Star rows split the remaining height by weight without truncation: 300 left
                    // over 1* and 2* rows gives 100 and 200. If fixed and auto rows already used
                    // more than the available height, availableHeight is negative and so are these
                    // heights.
                    double starHeightCalculated = (availableHeight / starNComplessivoR * rDef.Height.Value);
                    for (int c = 0; c < cols.Count; c++)
                    {
                        cellInfos[r, c].H = starHeightCalculated;
                    }
                }
            }

            // Offsets accumulate left to right within a row and top to bottom across rows.
            // Example: column widths 100 and 50 put the second column at X = 100.
            double x = 0;
            double y = 0;
            for (int r = 0; r < rows.Count; r++)
            {
                x = 0;
                for (int c = 0; c < cols.Count; c++)
                {
                    cellInfos[r, c].X = x;
                    cellInfos[r, c].Y = y;
                    x = x + cellInfos[r, c].W;
                }
                // The column-0 height stands for the whole row, because every height assignment
                // above writes all columns of a row.
                y = y + cellInfos[r, 0].H;
            }

            // The native control is given the finished matrix.
            pNativeControl.CellInfos = cellInfos;
        }

        public override rtBounds SetSizeAndPositionV3(double originLeft, double originTop, double availableWidth, double availableHeight, iDeviceInfo deviceInfo, bool setNativeControl, bool isFirstCall, int scanID, bool ReadCacheIfAvailable = true, bool WriteCache = true)
        {
            return base.SetSizeAndPositionV3(originLeft, originTop, availableWidth, availableHeight, deviceInfo, setNativeControl, isFirstCall, scanID, ReadCacheIfAvailable, WriteCache);
        }

        public override rtBounds DisposeChildrenV3(iDeviceInfo deviceInfo, bool parentCall, bool isFirstCall, int scanID, bool ReadCacheIfAvailable = true, bool WriteCache = true)
        {
            // No layout happens without a Context or a native control.
            if (this.Context == null) return null;
            if (this.pNativeControl == null) return null;
            // A call that does not come from the parent either hands the pass to the Parent, when
            // this grid's size can change with its children and a Parent exists, or becomes the
            // first call of its own pass.
            if (!parentCall)
            {
                if (this.CanBeChangeSizeOnChildLayoutChanges())
                {
                    if (this.Parent != null)
                    {
                        this.Parent.DisposeChildrenV3(deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                        // Returns at once once the whole pass has been handed to the parent.
                        return null;

                    }
                    isFirstCall = true;
                }
                else
                    isFirstCall = true;
            }

            pLastDisposedActualWidth = this.ActualWidth;
            pLastDisposedActualHeight = this.ActualHeight;
            // Cells are calculated and children placed only when both actual sizes are known;
            // otherwise no child is repositioned.
            if (ActualWidth != null && ActualHeight != null)
            {
                CalculateCellsSizeAndPosition(deviceInfo, scanID, this.ActualWidth, this.ActualHeight);
                // Native layout is suspended while children are placed; ResumeLayout(true) below
                // runs only when isFirstCall is set.
                pNativeControl.SuspendLayout();

                foreach (iWidget widget in Children)
                {
                    int row = widget.Layout.Row;
                    int col = widget.Layout.Col;
                    // The anchor cell is clamped into the grid, while span cells use unclamped
                    // indexes and stop counting past the edge. Example: with three columns, a
                    // child at Col 1 with ColSpan 3 gets the widths of columns 1 and 2, because
                    // column 3 returns null.
                    CellSizeInfo cellSize = GetNearestCellSizeInfo(row, col);
                    double x = cellSize.X;
                    double y = cellSize.Y;
                    double width = cellSize.W;
                    double height = cellSize.H;
                    for (int csp = 1; csp < widget.Layout.ColSpan; csp++)
                    {
                        CellSizeInfo spanSize = GetCellSizeInfoAt(row, col + csp);
                        if (spanSize != null)
                            width = width + spanSize.W;
                    }
                    for (int rsp = 1; rsp < widget.Layout.RowSpan; rsp++)
                    {
                        CellSizeInfo spanSize = GetCellSizeInfoAt(row + rsp, col);
                        if (spanSize != null)
                            height = height + spanSize.H;
                    }
                    if (cellSize != null)
                        widget.SetSizeAndPositionV3(x, y, width, height, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                }
            }

            if (isFirstCall)
            {
                pNativeControl.ResumeLayout(true);
            }

            // The result is always null and carries no bounds.
            return null;
        }

        public override void DisableInteraction()
        {
        }
    }
}
