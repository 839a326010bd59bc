/*
 * Shows a framework ListView widget as a native Android list or grid. EListView holds a fixed
 * child tree: a RelativeLayout containing a SwipeRefreshLayout that wraps an Android ListView,
 * plus a GridView next to it, and only one of the two is visible at a time. LoadData creates one
 * EListViewAdapter and binds it to both views. The adapter reads rows from the attached widget's
 * ItemsSource or GroupedItemsSource, picks a row template for each position, and builds or reuses
 * framework widgets whose native controls become the row views. Clicks and selections from either
 * native view are written back to the widget's SelectedIndex and SelectedItem. AttachedWidget must
 * be set before LoadData, because the adapter constructor casts it and subscribes to it.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using System.Collections.Generic;
using System.ComponentModel;
using Android.Util;
using Java.Util;
using com.zalvono.ui.Widgets;
using System.Linq;
using AndroidX.SwipeRefreshLayout.Widget;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// Native host for the framework ListView widget. It sizes itself from pWidth and pHeight, not
    /// from the parent's measure specs, and stretches each visible child to its full measured size.
    /// </summary>
    public class EListView : ViewGroup, IViewBase, View.IOnTouchListener
        {
            int pLeft;
            int pTop;
            int pWidth;
            int pHeight;
            int pClipPaddingLeft;
            int pClipPaddingTop;
            int pClipPaddingRight;
            int pClipPaddingBottom;
            int pNumColumns;
            Style pStyle;
            /// <summary>
            /// The framework widget that item clicks, selections and the adapter all read from and
            /// write to. The setter of AttachedWidget casts to this type.
            /// </summary>
            com.zalvono.ui.Widgets.ListView pAttachedWidget;
            /// <summary>
            /// Wraps only pList, so the swipe-to-refresh gesture is available only in list mode;
            /// pGrid sits directly in pContainer.
            /// </summary>
            SwipeRefreshLayout pListRefreshLayout;
            RelativeLayout pContainer;
            Android.Widget.ListView pList;
            Android.Widget.GridView pGrid;
            /// <summary>
            /// One adapter shared by the list and the grid. It is null until LoadData runs, and
            /// RefreshData and ClearSelection check for that.
            /// </summary>
            EListViewAdapter pDataAdapter;
            Paint painterBorder;
            Paint painterBackground;
            enumListViewType pViewType;

            /// <summary>
            /// Decides whether a swipe becomes a refresh request. SetRefreshControl keeps it in
            /// step with pListRefreshLayout.Enabled.
            /// </summary>
            bool pPullToIsRefreshEnabled = false;

            int pTranslateX;
            int pTranslateY;

            public EListView(Context context) : base(context)
            {
                InitEListView(context);
            }
            public EListView(Context context, IAttributeSet attrs) : base(context, attrs)
            {
                InitEListView(context);
            }

            /// <summary>
            /// Builds the fixed tree this -&gt; pContainer -&gt; { pListRefreshLayout -&gt; pList,
            /// pGrid }. Both native views get the same item event handlers, so the selection logic
            /// is shared between list and grid modes.
            /// </summary>
            void InitEListView(Context context)
            {
                // ViewGroup skips OnDraw by default. Clearing the will-not-draw flag lets OnDraw
                // paint the styled background and border.
                SetWillNotDraw(false);

                painterBackground = new Paint();
                painterBorder = new Paint();

                // -1 is MATCH_PARENT for both width and height.
                ViewGroup.LayoutParams pars = new ViewGroup.LayoutParams(-1, -1);

                pContainer = new RelativeLayout(context);
                pContainer.LayoutParameters = pars;
                pContainer.SetBackgroundColor(Color.Transparent);
                pContainer.SetPadding(0, 0, 0, 0);

                AddView(pContainer);

                RelativeLayout.LayoutParams reLatePars = new RelativeLayout.LayoutParams(-1, -1);
                reLatePars.SetMargins(0, 0, 0, 0);

                pListRefreshLayout = new SwipeRefreshLayout(context);
                pListRefreshLayout.LayoutParameters = reLatePars;
                pListRefreshLayout.SetPadding(0, 0, 0, 0);
                // Swipe refresh starts switched off until SetRefreshControl enables it.
                pListRefreshLayout.Enabled = false;

                pListRefreshLayout.Refresh += pListRefreshLayout_Refresh;

                RelativeLayout.LayoutParams pars2 = new RelativeLayout.LayoutParams(-1, -1);
                pars2.SetMargins(0, 0, 0, 0);

                pList = new Android.Widget.ListView(context);
                // Rows are drawn with no divider gap between them.
                pList.DividerHeight = 0;
                pList.LayoutParameters = pars2;
                pList.SetPadding(0, 0, 0, 0);
                pList.SetBackgroundColor(Color.Transparent);
                pList.CacheColorHint = Color.White;
                pList.ItemSelected += pList_ItemSelected;
                pList.ItemClick += pList_ItemClick;
                pList.NothingSelected += pList_NothingSelected;
                pList.ItemLongClick += pList_ItemLongClick;
                pList.ItemsCanFocus = true;
                // Single choice mode lets pList_ItemClick mark a row with SetItemChecked, and lets
                // ClearSelection remove that mark with ClearChoices.
                pList.ChoiceMode = ChoiceMode.Single;
                pList.VerticalFadingEdgeEnabled = false;
                pList.ScrollingCacheEnabled = false;
                pList.AnimationCacheEnabled = false;
                // Routes the list's touches through OnTouch, which stops ancestors from taking
                // over the gesture while a finger is down.
                pList.SetOnTouchListener(this);

                pGrid = new Android.Widget.GridView(context);
                // Uses the same LayoutParams instance as pList; both fill the container.
                pGrid.LayoutParameters = pars2;
                pGrid.SetPadding(0, 0, 0, 0);
                pGrid.SetBackgroundColor(Color.Transparent);
                pGrid.CacheColorHint = Color.White;
                pGrid.ItemSelected += pList_ItemSelected;
                pGrid.ItemClick += pList_ItemClick;
                pGrid.NothingSelected += pList_NothingSelected;
                pGrid.ItemLongClick += pList_ItemLongClick;
                // Two columns until the NumColumns property sets another value.
                pGrid.NumColumns = 2;
                pGrid.ChoiceMode = ChoiceMode.Single;
                pGrid.VerticalFadingEdgeEnabled = false;
                // The grid starts hidden, so list mode is the default until SetViewType is called.
                pGrid.Visibility = ViewStates.Gone;

                pListRefreshLayout.AddView(pList);

                pContainer.AddView(pListRefreshLayout);
                pContainer.AddView(pGrid);

            }

            /// <summary>
            /// When refresh is enabled, forwards the swipe to the widget's RaiseOnRefreshRequest
            /// and leaves the spinner running until RefreshCompleted. When it is disabled, stops
            /// the spinner the gesture just started.
            /// </summary>
            private void pListRefreshLayout_Refresh(object sender, EventArgs e)
            {
                if (pPullToIsRefreshEnabled)
                {
                    (AttachedWidget as com.zalvono.ui.Widgets.ListView).RaiseOnRefreshRequest();
                }
                else
                {
                    pListRefreshLayout.Refreshing = false;
                }
        }


        /// <summary>
        /// Starts a refresh from code: shows the spinner, then raises the same request a swipe
        /// would. This happens whatever pPullToIsRefreshEnabled holds. The caller must end it with
        /// RefreshCompleted.
        /// </summary>
        public void DoRefreshRequest()
        {
            pListRefreshLayout.Refreshing = true;
            (AttachedWidget as com.zalvono.ui.Widgets.ListView).RaiseOnRefreshRequest();
        }

        public void RefreshCompleted()
        {
            pListRefreshLayout.Refreshing = false;
        }

        public void SetRefreshControl(bool enabled)
        {
            SetRefreshControl(enabled, null);
        }

        /// <summary>
        /// Switches the swipe gesture and the flag read by the refresh handler together.
        /// </summary>
        public void SetRefreshControl(bool enabled, Type CustomWidget)
        {
            pPullToIsRefreshEnabled = enabled;
            pListRefreshLayout.Enabled = pPullToIsRefreshEnabled;
        }

        /// <summary>
        /// Makes the native views re-query the adapter after data changes. It returns without doing
        /// anything before LoadData, while detached, without a widget or its ParentView, or while
        /// that ParentView is measuring, so it never starts a notification during measurement.
        /// </summary>
        public void RefreshData()
            {

            if (pDataAdapter != null)
                {
                    if (Parent == null)
                        return;
                    if (AttachedWidget == null)
                        return;
                    if (AttachedWidget.ParentView == null)
                        return;
                    if (AttachedWidget.ParentView.IsOnMeasureRunning)
                        return;


                    // The parent's measure state is reset before the notification, so the next
                    // layout pass measures again.
                    AttachedWidget.ParentView.ResetMeasure();


                    // GlobalStopResetLayout is true only for the duration of the adapter's
                    // notification call and is cleared right after it.
                    AttachedWidget.ParentView.GlobalStopResetLayout = true;
                    pDataAdapter.NotifyDataSetChanged();
                    AttachedWidget.ParentView.GlobalStopResetLayout = false;

            }
            }

            /// <summary>
            /// Acts on pList only, whichever view type is showing.
            /// </summary>
            public void SetSelection(int position)
            {
                pList.SetSelection(position);
            }

            public void ScrollToTop(bool animated)
            {
                pList.SmoothScrollToPositionFromTop(0,0);
            }

            /// <summary>
            /// Targets the adapter's Count, so LoadData must have created the adapter first.
            /// </summary>
            public void ScrollToBottom(bool animated)
            {
                if (animated)
                {
                    pList.SmoothScrollToPosition(pDataAdapter.Count);
                }
                else {
                    pList.SetSelection(pDataAdapter.Count);
                }
            }


            /// <summary>
            /// A zero-distance smooth scroll replaces any scroll or fling already running on the
            /// list.
            /// </summary>
            public void StopScroll()
            {
                pList.SmoothScrollBy(0, 0);
            }

            /// <summary>
            /// The adapter position of the last row pList shows; the grid is not consulted.
            /// </summary>
            public int GetLastVisiblePoint()
            {
                return pList.LastVisiblePosition;
            }

            public void SetItemsCanFocus(bool b)
            {
                pList.DescendantFocusability = DescendantFocusability.AfterDescendants;
            }

            /// <summary>
            /// Passes the position together with the ItemsSource entry at that index. It does
            /// nothing when no widget or no ItemsSource is attached.
            /// </summary>
            void pList_ItemLongClick(object sender, AdapterView.ItemLongClickEventArgs e)
            {
                if (pAttachedWidget != null)
                {
                    if (pAttachedWidget.ItemsSource != null)
                    {
                        pAttachedWidget.CallOnItemLongPress(e.Position, pAttachedWidget.ItemsSource[e.Position]);
                    }
                }
            }

            /// <summary>
            /// Clears the checked row in pList and notifies the adapter so the rows redraw. The
            /// widget's SelectedIndex and SelectedItem are left as they are.
            /// </summary>
            public void ClearSelection()
            {
                pList.ClearChoices();

                if (pDataAdapter != null)
                {
                    pDataAdapter.NotifyDataSetChanged();
                }
            }

            /// <summary>
            /// Makes exactly one of list and grid visible; OnLayout skips the Gone one. Any other
            /// enum value leaves both visibilities unchanged.
            /// </summary>
            public void SetViewType(enumListViewType viewType)
            {
                pViewType = viewType;
                switch (pViewType)
                {
                    case enumListViewType.lvtList:
                    pList.Visibility = ViewStates.Visible;
                    pGrid.Visibility = ViewStates.Gone;
                        break;
                    case enumListViewType.lvtGrid:
                    pGrid.Visibility = ViewStates.Visible;
                    pList.Visibility = ViewStates.Gone;
                        break;
              }
            }

            /// <summary>
            /// Layout requests are dropped while the view has no parent, no attached widget, or no
            /// ParentView, and while that ParentView is measuring. This includes the calls made by
            /// AddView during InitEListView. Otherwise the parent's measure state is reset before
            /// the request is passed on.
            /// </summary>
            public override void RequestLayout()
            {
                if (Parent == null)
                    return;
                if (AttachedWidget == null)
                    return;
                if (AttachedWidget.ParentView == null)
                {
                    return;
                }
                if (AttachedWidget.ParentView.IsOnMeasureRunning)
                    return;

                AttachedWidget.ParentView.ResetMeasure();
                base.RequestLayout();

            }
            /// <summary>
            /// Marks the row as checked, then mirrors it into the widget. In item mode the position
            /// is an ItemsSource index, so both SelectedIndex and SelectedItem are set. In grouped
            /// mode GERGetItemAtPos maps the flat position to its object, only SelectedItem
            /// changes, and SelectedIndex keeps its previous value.
            /// </summary>
            void pList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
            {
                pList.SetItemChecked(e.Position, true);
                if ((this.pDataAdapter.pSourceMode == enumSourceMode.scItems))
                {
                    pAttachedWidget.SelectedIndex = e.Position;
                    pAttachedWidget.SelectedItem = pAttachedWidget.ItemsSource[e.Position];
                }
                else {
                    var cres = pAttachedWidget.GroupedItemsSource.GERGetItemAtPos(e.Position);
                    pAttachedWidget.SelectedItem = cres.Object;
                }
            }
            /// <summary>
            /// Internal so the adapter can call it with null arguments when the source changes; it
            /// reads neither argument.
            /// </summary>
            internal void pList_NothingSelected(object sender, AdapterView.NothingSelectedEventArgs e)
            {
                pAttachedWidget.SelectedIndex = -1;
                pAttachedWidget.SelectedItem = null;
            }

            /// <summary>
            /// The position indexes ItemsSource in item mode. In grouped mode only SelectedItem is
            /// updated, as in pList_ItemClick.
            /// </summary>
            void pList_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
            {
                if ((this.pDataAdapter.pSourceMode == enumSourceMode.scItems))
                {
                    pAttachedWidget.SelectedIndex = e.Position;
                    pAttachedWidget.SelectedItem = pAttachedWidget.ItemsSource[e.Position];
                }
                else {
                    var cres = pAttachedWidget.GroupedItemsSource.GERGetItemAtPos(e.Position);
                    pAttachedWidget.SelectedItem = cres.Object;
                }
            }
            /// <summary>
            /// Creates the adapter on the first call and binds it to both views; later calls do
            /// nothing. The adapter constructor reads AttachedWidget, so that must be set first.
            /// </summary>
            internal void LoadData()
            {
                if (pDataAdapter == null)
                {
                    pDataAdapter = new EListViewAdapter(this);
                    pList.Adapter = pDataAdapter;
                    pGrid.Adapter = pDataAdapter;
                }
            }
            /// <summary>
            /// Stores the new size, which OnMeasure then reports, and raises SizeChanged.
            /// </summary>
            protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
            {
                pWidth = w;
                pHeight = h;
            if (SizeChanged != null)
                SizeChanged(this, EventArgs.Empty);
            }

            /// <summary>
            /// Paints the styled background, then the base content, then the border, so the border
            /// ends up on top.
            /// </summary>
            protected override void OnDraw(Canvas canvas)
            {
            UISupport.DoBackgroundFromStyle(pAttachedWidget, this, canvas, pStyle, painterBackground);
            base.OnDraw(canvas);
            UISupport.DoBorderFromStyle(AttachedWidget, this, canvas, pStyle, painterBorder);
            }

            /// <summary>
            /// Ignores the specs offered by the parent. For example, with pWidth 300 and pHeight
            /// 500 the view reports 300x500 and measures each child at exactly 300x500, whatever
            /// the parent offered.
            /// </summary>
            protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
            {

                SetMeasuredDimension(pWidth, pHeight);
                MeasureChildren(
                MeasureSpec.MakeMeasureSpec(pWidth, MeasureSpecMode.Exactly),
                MeasureSpec.MakeMeasureSpec(pHeight, MeasureSpecMode.Exactly));



            }
            /// <summary>
            /// Places every child that is not Gone at 0,0, filling the measured size. pContainer is
            /// the only direct child.
            /// </summary>
            protected override void OnLayout(bool changed, int l, int t, int r, int b)
            {
                for (int i = 0; i < ChildCount; i++)
                {
                    var child = GetChildAt(i);

                    if (child.Visibility != ViewStates.Gone)
                        child.Layout(0, 0, MeasuredWidth, MeasuredHeight);
                }
            }

            /// <summary>
            /// The setter casts to com.zalvono.ui.Widgets.ListView. A non-null widget of another
            /// type throws InvalidCastException.
            /// </summary>
            public BaseWidget AttachedWidget
            {
                get
                {
                    return pAttachedWidget;
                }
                internal set
                {
                    pAttachedWidget = (com.zalvono.ui.Widgets.ListView)value;
                }
            }

            /// <summary>
            /// The setter stores the style for OnDraw and applies the background right away.
            /// </summary>
            public Style Style
            {
                get
                {
                    return null;
                }
                set
                {
                    pStyle = value;
                    UISupport.ApplyBackGroundStyle(this.AttachedWidget, this, pStyle);
                }
            }

            public int ClipPaddingLeft
            {
                get
                {
                    return pClipPaddingLeft;
                }
                set
                {
                    pClipPaddingLeft = value;
                }
            }

            public int ClipPaddingRight
            {
                get
                {
                    return pClipPaddingRight;
                }
                set
                {
                    pClipPaddingRight = value;
                }
            }

            public int ClipPaddingTop
            {
                get
                {
                    return pClipPaddingTop;
                }
                set
                {
                    pClipPaddingTop = value;
                }
            }

            public int ClipPaddingBottom
            {
                get
                {
                    return pClipPaddingBottom;
                }
                set
                {
                    pClipPaddingBottom = value;
                }
            }

            /// <summary>
            /// Stored, and pushed straight to the grid; the list is not affected.
            /// </summary>
            public int NumColumns
            {
                get
                {
                    return pNumColumns;
                }
                set
                {
                    pNumColumns = value;
                    pGrid.NumColumns = value;
                }
            }

            public int Left
            {
                get
                {
                    return pLeft;
                }
                set
                {
                    pLeft = value;
                }
            }

            public int Top
            {
                get
                {
                    return pTop;
                }
                set
                {
                    pTop = value;
                }
            }

            public int TranslateX
            {
                get
                {
                    return pTranslateX;
                }
                set
                {
                    pTranslateX = value;
                }
            }

            public int TranslateY
            {
                get
                {
                    return pTranslateY;
                }
                set
                {
                    pTranslateY = value;
                }
            }

            /// <summary>
            /// Stored only. OnMeasure reports it on the next measure pass, and OnSizeChanged
            /// overwrites it.
            /// </summary>
            public int Width
            {
                get
                {
                    return pWidth;
                }
                set
                {
                    pWidth = value;
                }
            }

            public int Height
            {
                get
                {
                    return pHeight;
                }
                set
                {
                    pHeight = value;
                }
            }

            public void SuspendLayout()
            {
            }

            public void ResumeLayout(bool NotifyLayoutUpdate)
            {
            }

            public void DisableStandardRecognizers()
            {
            }

            public void DisableInteraction()
            {
            }

            /// <summary>
            /// On Down, asks the list's parent chain not to intercept touches, and on Up releases
            /// that request. Every event is then handed to the list itself, and returning true
            /// marks it as handled here.
            /// </summary>
            public bool OnTouch(View v, MotionEvent e)
            {
                switch (e.Action)
                {
                    case MotionEventActions.Down:
                        v.Parent.RequestDisallowInterceptTouchEvent(true);
                        break;
                    case MotionEventActions.Up:
                        v.Parent.RequestDisallowInterceptTouchEvent(false);
                        break;
                }
                v.OnTouchEvent(e);
                return true;
            }

            #region IView Implementation

            /// <summary>
            /// Maps Android view states to framework values: Visible stays Visible, Gone becomes
            /// Collapse, Invisible stays Invisible.
            /// </summary>
            public Visibility ZALVONOVisibility
            {
                get
                {
                    switch (this.Visibility)
                    {
                        case ViewStates.Visible:
                            return com.zalvono.ui.Visibility.Visible;
                        case ViewStates.Gone:
                            return com.zalvono.ui.Visibility.Collapse;
                        case ViewStates.Invisible:
                            return com.zalvono.ui.Visibility.Invisible;
                        default:
                            return com.zalvono.ui.Visibility.Collapse;
                    }
                }
                // Values outside the three handled cases leave the Android visibility unchanged.
                set
                {
                    switch (value)
                    {
                        case com.zalvono.ui.Visibility.Visible:
                            this.Visibility = ViewStates.Visible;
                            break;
                        case com.zalvono.ui.Visibility.Collapse:
                            this.Visibility = ViewStates.Gone;
                            break;
                        case com.zalvono.ui.Visibility.Invisible:
                            this.Visibility = ViewStates.Invisible;
                            break;
                    }
                }
            }

            public event EventHandler SizeChanged;

            public event EventHandler SelectionChanged;
            #endregion
        }
    /// <summary>
    /// Turns ItemsSource, or a grouped source, into flat adapter positions, and builds each row
    /// from the widget's templates. Every created widget is kept with its native view, so a
    /// recycled convertView can be traced back to its widget.
    /// </summary>
    public class EListViewAdapter : BaseAdapter<object>
        {
            EListView pParentListView;
            com.zalvono.ui.Widgets.ListView pListView;
            /// <summary>
            /// Every widget GetView creates, paired with its native view. FindIEFromNative searches
            /// it to map a recycled convertView back to its widget.
            /// </summary>
            List<EMapInternalElements> pAllocatedObjects;
            /// <summary>
            /// A pool searched before a new widget is created; an entry is removed when it is
            /// taken.
            /// </summary>
            List<EMapInternalElements> pReusableObjects;
            /// <summary>
            /// Set by pListView_PropertyChanged to whichever source was assigned last. Count, the
            /// indexer, GetItemViewType and GetView all branch on it.
            /// </summary>
            internal enumSourceMode pSourceMode;
            /// <summary>
            /// Casts AttachedWidget, which must already be set, and subscribes to its
            /// PropertyChanged.
            /// </summary>
            public EListViewAdapter(EListView listView)
            {
                pParentListView = listView;
                pListView = (com.zalvono.ui.Widgets.ListView)pParentListView.AttachedWidget;
                pListView.PropertyChanged += pListView_PropertyChanged;
                pAllocatedObjects = new List<EMapInternalElements>();
                pReusableObjects = new List<EMapInternalElements>();
            }

            /// <summary>
            /// Assigning either source switches the mode, clears the widget's selection through
            /// pList_NothingSelected, and makes the native views re-query the adapter.
            /// </summary>
            void pListView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "ItemsSource")
                {
                    pSourceMode = enumSourceMode.scItems;
                    pParentListView.pList_NothingSelected(null, null);
                    NotifyDataSetChanged();
                }
                if (e.PropertyName == "GroupedItemsSource")
                {
                    pSourceMode = enumSourceMode.scGroups;
                    pParentListView.pList_NothingSelected(null, null);
                    NotifyDataSetChanged();
                }
           }

            /// <summary>
            /// Returns 0 when the active source is null. In grouped mode the count comes from
            /// GERTotalCount.
            /// </summary>
            public override int Count
            {
                get
                {
                    if (pSourceMode == enumSourceMode.scGroups)
                    {
                        if (pListView.GroupedItemsSource == null)
                            return 0;
                        return pListView.GroupedItemsSource.GERTotalCount();
                    }
                if (pListView.ItemsSource == null)
                    return 0;
                    return pListView.ItemsSource.Count;
                }
            }

            /// <summary>
            /// The position doubles as the row id, so ids are not stable across data changes.
            /// </summary>
            public override long GetItemId(int position)
            {
                return position;
            }

            /// <summary>
            /// In grouped mode, returns the object GERGetItemAtPos finds at the flat position.
            /// </summary>
            public override object this[int position]
            {
                get
                {
                    if (pSourceMode == enumSourceMode.scItems)
                        return pListView.ItemsSource[position];
                    return pListView.GroupedItemsSource.GERGetItemAtPos(position).Object;
                }
            }

            /// <summary>
            /// Linear search over all allocated pairs, matching the ToString results of the native
            /// views. Returns null when nothing matches.
            /// </summary>
            EMapInternalElements FindIEFromNative(object native)
            {
                for (int i = 0; i < pAllocatedObjects.Count; i++)
                {
                    EMapInternalElements ie = pAllocatedObjects[i];
                    if (ie.Native.ToString() == native.ToString())
                        return ie;
                }
                return null;
            }

            /// <summary>
            /// Linear search matching Source by reference; returns null when nothing matches.
            /// </summary>
            EMapInternalElements FindIEFromSource(object source)
            {
                for (int i = 0; i < pAllocatedObjects.Count; i++)
                {
                    EMapInternalElements ie = pAllocatedObjects[i];
                    if (ie.Source == source)
                        return ie;
                }
                return null;
            }
        /// <summary>
        /// One view type per registered template, and at least 1 when none are registered, as
        /// Android requires.
        /// </summary>
        public override int ViewTypeCount
            {
                get
                {
                    return Math.Max(pListView.ItemsTemplates.Count, 1);
                }
            }

            /// <summary>
            /// Asks the widget which control to use, through the group callback for section headers
            /// and the item callback for items. That control is mapped to a template by
            /// ControlType. If that fails, the row's data type is matched against DataType, and if
            /// that fails too, type 0 is used. For example, with templates [A for OrderData, B for
            /// CustomerData], an unhandled callback and a CustomerData row, GetIndex matches at 1.
            /// </summary>
            public override int GetItemViewType(int position)
            {
                int index = -1;
                GERResult cur = null;

                if (pSourceMode == enumSourceMode.scGroups)
                {
                    cur = pListView.GroupedItemsSource.GERGetItemAtPos(position);
                }
                else {
                    cur = new GERResult(position, pListView.ItemsSource[position]);
                }

                IChooserEventArgs e;
                if (cur.IsSection)
                {
                    e = pListView.CallOnGroupTemplateSelection(cur.SectionIndex, cur.Object);
                }
                else
                {
                    e = pListView.CallOnItemTemplateSelection(cur.SectionIndex, cur.ItemIndex, cur.Object);
                }

                string cType = "";
                if (e.Handled && e.ControlType != null)
                {

                    cType = e.ControlType.ToString();
                    index = GetIndexOfControl(cType);

                    if (index == -1)
                    {
                        // Logged when the callback names a control type that no template lists;
                        // the data-type match below is tried next.
                        System.Console.WriteLine("LISTVIEW ADAPTER - PERFORMANCE ISSUE - " + cType + "IS Registered ????");
                    }
                }

                if (index == -1)
                {
                    index = GetIndex(this[position].GetType().FullName);
                }

                if (index == -1)
                    return 0;

                return index;
            }

            /// <summary>
            /// Returns the first template whose DataType equals the full type name, or -1 when none
            /// does.
            /// </summary>
            private int GetIndex(string typeName)
            {
                for (int i = 0; i < pListView.ItemsTemplates.Count; i++)
                    if (pListView.ItemsTemplates[i].DataType == typeName)
                        return i;
                return -1;
            }
            /// <summary>
            /// Returns the first template whose ControlType equals the name, or -1 when none does.
            /// </summary>
            private int GetIndexOfControl(string typeName)
            {
                for (int i = 0; i < pListView.ItemsTemplates.Count; i++)
                    if (pListView.ItemsTemplates[i].ControlType == typeName)
                        return i;
                return -1;
            }
             
        /// <summary>
        /// Finds the control type name the way GetItemViewType does, with different fallbacks. If
        /// the callback is unhandled, the data type template is used, else the first template. A
        /// handled callback's name is used even when no template lists it. A convertView holding a
        /// widget of that exact type is rebound. Otherwise a pooled or newly created widget is
        /// used, or a placeholder when no name was found.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
            {
                DateTime pStart = DateTime.Now;

                // Get Type of data, Based on type assign custom widget

                BaseWidget reusableWidget = null;
                View result = null;
                EMapInternalElements oldie = null;

                GERResult cur = null;

                if (pSourceMode == enumSourceMode.scGroups)
                {
                    cur = pListView.GroupedItemsSource.GERGetItemAtPos(position);
                }
                else {
                    cur = new GERResult(position, pListView.ItemsSource[position]);
                }

                IChooserEventArgs e;
                if (cur.IsSection)
                {
                    e = pListView.CallOnGroupTemplateSelection(cur.SectionIndex, cur.Object);
                }
                else
                {
                    e = pListView.CallOnItemTemplateSelection(cur.SectionIndex, cur.ItemIndex, cur.Object);
                }

                string currControlTypeString = "";

                
                if (e.Handled)
                {
                    if (e.ControlType != null)
                    {

                        currControlTypeString = e.ControlType.ToString();
                    }
                }
                else
                {
                    int index = GetIndex(this[position].GetType().FullName);

                    //Se non viene registrato il tipo e viene registrato un template sarà inserito quello
                    if (index == -1)
                    {
                        if (pListView.ItemsTemplates.Count > 0)
                            index = 0;
                    }

                    if (index >= 0)
                        currControlTypeString = pListView.ItemsTemplates[index].ControlType;
                }

                bool ReplaceRequired = true;

                // A recycled EPanel is looked up in pAllocatedObjects to recover its widget. The
                // widget is kept only if its full type name equals the wanted name.
                if (convertView is EPanel)
                {
                    oldie = FindIEFromNative(convertView);

                    BaseWidget oldwidget = (BaseWidget)oldie.Source;

                    if (oldwidget.GetType().ToString() == currControlTypeString)
                    {
                        ReplaceRequired = false;
                        reusableWidget = oldwidget;
                    }
                    else
                    {
                        ReplaceRequired = true;
                    }
                }

                #region ReplaceRequired - Create New Widget
                if (ReplaceRequired)
                {
                    BaseWidget currWidget = null;

                    if (!string.IsNullOrEmpty(currControlTypeString))
                    {

                    #region Controllo se Presenza nei reusable
                    EMapInternalElements reusableMIE = null;
                    // Takes the first pooled widget whose runtime type name matches and removes it
                    // from the pool, so it is never handed out twice.
                    for (int i = 0; i < pReusableObjects.Count; i++)
                    {
                        if (((BaseWidget)pReusableObjects[i].Source).GetType().ToString() == currControlTypeString)
                        {
                            reusableMIE = pReusableObjects[i];
                            pReusableObjects.RemoveAt(i);
                            break;
                        }
                    }

                    if (reusableMIE == null)
                    {

                        // Creates the type by name from the assembly named by the resource
                        // manager. The name must therefore be a fully qualified type in that
                        // assembly with a parameterless constructor. The next lines also cast it
                        // to CustomWidget.
                        reusableWidget = (BaseWidget)System.Activator.CreateInstance(pListView.Context.ResourceManager.EXEAssembly.ToString(), currControlTypeString).Unwrap();

                        // OnCreate and the create call on the children run before the parent,
                        // window and context properties are wired.
                        reusableWidget.OnCreate();
                        ZALVONOWindowActivity.VMCall(((com.zalvono.ui.Widgets.CustomWidget)(reusableWidget)).GetChildren(), enumVMCall.create);


                        reusableWidget.ParentView = pListView.ParentView;
                        reusableWidget.ParentIView = (iView)reusableWidget;
                        reusableWidget.ListView = pListView;
                        reusableWidget.Window = pListView.Window;
                        reusableWidget.Context = pListView.Context;
                        // DataContext is assigned before SetSizeAndPositionV3, so the size pass
                        // sees this row's data.
                        reusableWidget.DataContext = this[position];
                        reusableWidget.IsIndipendentLayout = true;
                        reusableWidget.Layout.VerticalAlignment = VerticalAlignment.Top;


                        currWidget = reusableWidget;
                        // Sizes the widget at the list's current width with a height argument of
                        // 0. The remaining arguments match the rebinding branch below.
                        reusableWidget.SetSizeAndPositionV3(0, 0, parent.Width, 0d, pListView.Context.DeviceInfo, true, true, pListView.Context.GetScanID(), false, false);

                        result = (View)reusableWidget.NativeControl;
                        UISupport.SetClickableForAllViews(reusableWidget);

                        // Recorded so that a later convertView holding this native view can be
                        // mapped back to this widget.
                        EMapInternalElements newEMI = new EMapInternalElements(result, reusableWidget);

                        pAllocatedObjects.Add(newEMI);

                    }
                    else {

                        // A pooled widget keeps its native view; only DataContext changes here,
                        // with no size pass.
                        result = (View)reusableMIE.Native;
                        currWidget = (BaseWidget)reusableMIE.Source;

                        currWidget.DataContext = this[position];
                    }


                    #endregion

                }
                    else
                    {

                    // With no control type name, the row is a black TextView placeholder: position
                    // 7 shows "#7". currWidget stays null and is passed as null to
                    // CallOnRenderRow.
                    Android.Widget.TextView textView = new Android.Widget.TextView(pParentListView.Context)
                    {
                        Text = "#" + position
                    };
                    textView.SetTextColor(Android.Graphics.Color.Black);
                    result = textView;

                    }

                    // Runs for every row built in this branch, including placeholders, but not for
                    // rows rebound below.
                    pListView.CallOnRenderRow(position, this[position], currWidget);
                }
                #endregion
                #region Reallocazione
                else
                {

                    // Same-type recycling keeps the existing native view and only rebinds the
                    // widget.
                    result = convertView;

                   DateTime start=DateTime.Now;

                    // The DataContext change is bracketed by SuspendLayout and ResumeLayout(false)
                    // on the root view. The explicit SetSizeAndPositionV3 after it then sizes the
                    // row at the current list width.
                    reusableWidget.GetRootView().SuspendLayout();

                    reusableWidget.DataContext = this[position];

                   reusableWidget.GetRootView().ResumeLayout(false);

                    reusableWidget.SetSizeAndPositionV3(0, 0, parent.Width, 0d, pListView.Context.DeviceInfo, true, true, pListView.Context.GetScanID(), false, false);

                    // Writes the rebind duration in whole milliseconds, for example 12.6 ms prints
                    // as 13.
                    System.Console.WriteLine("reusableWidget Time : " + (DateTime.Now - start).TotalMilliseconds.ToString("0"));

                }
                #endregion

                // Writes the whole GetView duration, rounded the same way, for every row served.
                System.Console.WriteLine("GetView Time : " + (DateTime.Now - pStart).TotalMilliseconds.ToString("0"));
                return result;
            }
        }
    }
