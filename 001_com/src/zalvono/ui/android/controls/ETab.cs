/*
 * Draws a horizontal strip of tabs that can be scrolled sideways and selected by touch.
 * SetElements copies the sections into a clickable-area collection, and ProjectElements lays them
 * out as equal-width cells below the selector bar, using the size from OnSizeChanged and the
 * values of the attached Tab widget. OnDraw paints each cell shifted by a horizontal scroll offset
 * and puts an indicator under the selected one. OnTouch changes that offset while dragging and
 * changes the selection on a tap. AttachedWidget must be set before a size change or SetElements,
 * because ProjectElements reads it without a null check.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using com.zalvono.ui.Widgets;
using System;
using System.Collections.Generic;

namespace com.zalvono.ui.android.controls
{
    public class ETab : EView, View.IOnTouchListener
    {
        /// <summary>
        /// Holds the TabSection cells; OnTouch hit-tests them, and ProjectElements and OnDraw read
        /// their X, Y, W and H.
        /// </summary>
        ClickableAreaCollection pClickableTabs;

        Tab pAttachedWidget;

        int pRealWidth, pRealHeight;

        /// <summary>
        /// Indicator edges computed in OnDraw; when no cell matches the selection, the last values
        /// are drawn again (zero at first).
        /// </summary>
        int pSelectorIndicatorLeft;
        int pSelectorIndicatorTop;

        int pSelectorIndicatorRight;
        int pSelectorIndicatorBottom;

        Paint pRectPaint;
        Paint pSelectedRectPaint;
        Paint pSectionNamePaint;
        Paint pSelectorIndicatorPaint;

        /// <summary>
        /// Touch position at Down; Move compares against pDownX to tell a drag from a tap.
        /// </summary>
        float pDownX, pDownY;

        /// <summary>
        /// Horizontal scroll shift added to every cell when drawing and subtracted from touch
        /// points when hit-testing.
        /// </summary>
        float pStartPointOffset;

        /// <summary>
        /// Set once a Move leaves the 10-pixel band around pDownX; stays set until the Up that
        /// follows.
        /// </summary>
        bool pIsMoving;

        /// <summary>
        /// The cell under the finger at Down; an Up only selects it if no drag happened in between.
        /// </summary>
        TabSection pSelectedTabDown;

        [field: NonSerialized]
        public event SelectedSectionChangedEventHandler OnSelectedSectionChanged;

        /// <summary>
        /// Raised only from a tap in OnTouch; SetElements changes the selection without raising it.
        /// </summary>
        void NotifyOnSelectedSectionChanged()
        {
            if (OnSelectedSectionChanged != null) OnSelectedSectionChanged(pSelectedTab);
        }

        public ETab(Context context) : base(context)
        {
            InitETab(context);
        }

        public ETab(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitETab(context);
        }
        public ETab(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            InitETab(context);
        }

        void InitETab(Context context)
        {
            SetOnTouchListener(this);

            pClickableTabs = new ClickableAreaCollection();
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);

            pRealWidth = w;
            pRealHeight = h;

            ProjectElements(false);

        }
        public override BaseWidget AttachedWidget
        {
            get { return pAttachedWidget; }
            set { pAttachedWidget = (Tab)value; }
        }


        /// <summary>
        /// Builds new sections from only the ID and Name of each input and makes the first one
        /// selected; an empty list leaves pSelectedTab unchanged.
        /// </summary>
        public void SetElements(List<TabSection> tabElements)
        {
            pClickableTabs.Clear();

            for (int cI = 0; cI < tabElements.Count; cI++)
            {
                var newTabElement = new TabSection(tabElements[cI].ID, tabElements[cI].Name);
                pClickableTabs.Add(newTabElement);

                if (cI == 0)
                    pSelectedTab = newTabElement;
            }

            ProjectElements(false);
        }

        /// <summary>
        /// Splits the width evenly among VisibleTabs cells, so more sections than that run past the
        /// right edge and must be scrolled into view; for example, width 300 with VisibleTabs 3
        /// gives cells 100 wide at X = 0, 100, 200, 300.
        /// </summary>
        public void ProjectElements(bool Clear)
        {
            if (Clear) pClickableTabs.Clear();

            float sectionWidth = pRealWidth / pAttachedWidget.VisibleTabs;
            float sectionHeight = pRealHeight - pAttachedWidget.SelectorBarHeight;
            for (int cI = 0; cI < pClickableTabs.Count; cI++)
            {
                TabSection tabSection = (TabSection)pClickableTabs[cI];

                tabSection.X = sectionWidth * cI;
                tabSection.Y = pAttachedWidget.SelectorBarHeight;
                tabSection.W = sectionWidth;
                tabSection.H = sectionHeight;
            }

            Invalidate();
        }

        /// <summary>
        /// The paints are created lazily on the first draw and then reused.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            if (pRectPaint == null)
            {
                pRectPaint = new Paint(PaintFlags.AntiAlias);
                pRectPaint.SetStyle(Paint.Style.Fill);
                pRectPaint.Color = Color.LightGray;

            }

            if (pSelectedRectPaint == null)
            {
                pSelectedRectPaint = new Paint(PaintFlags.AntiAlias);
                pSelectedRectPaint.SetStyle(Paint.Style.Fill);
                pSelectedRectPaint.Color = Color.Green;
            }

            if(pSectionNamePaint == null)
            {
                pSectionNamePaint = new Paint(PaintFlags.AntiAlias);
                pSectionNamePaint.SetStyle(Paint.Style.Fill);
                pSectionNamePaint.Color = Color.Black;
            }

            if (pSelectorIndicatorPaint == null)
            {
                pSelectorIndicatorPaint = new Paint(PaintFlags.AntiAlias);
                pSelectorIndicatorPaint.SetStyle(Paint.Style.Fill);
                pSelectorIndicatorPaint.Color = Color.Red;
            }

            for (int cI = 0; cI < pClickableTabs.Count; cI++)
            {
                var tabSection = (TabSection)pClickableTabs[cI];

                int left = (int)(tabSection.X + pStartPointOffset);
                int top = (int)(tabSection.Y + tabSection.H);
                int right = (int)(tabSection.X + tabSection.W + pStartPointOffset);
                int bottom = (int)tabSection.Y;

                Rect rect = new Rect(left, top, right, bottom);

                if (tabSection == pSelectedTab)
                {
                    // Zeichne das ausgwählte Tab
                    canvas.DrawRect(rect, pSelectedRectPaint);

                    // Hole die Daten für den untergrund des ausgewälten Tabs.
                    if (tabSection == pSelectedTab)
                    {
                        // SelectorIndicatorX shifts the indicator right and SelectorIndicatorY
                        // widens it; for example X 100, offset -16, SelectorIndicatorX 5 and W 100
                        // give left 89 and right 189.
                        pSelectorIndicatorLeft = (int)(tabSection.X + pStartPointOffset) + pSelectorIndicatorX;
                        pSelectorIndicatorTop = (int)tabSection.H + pAttachedWidget.SelectorBarHeight;
                        pSelectorIndicatorRight = pSelectorIndicatorLeft + (int)tabSection.W + pSelectorIndicatorY;
                        pSelectorIndicatorBottom = (int)tabSection.H;
                    }
                }
                else
                    canvas.DrawRect(rect, pRectPaint);
            }
      

            // Zeichne den Untergrund des ausgewählten Tabs.
            canvas.DrawRect(
                pSelectorIndicatorLeft,
                pSelectorIndicatorTop,
                pSelectorIndicatorRight,
                pSelectorIndicatorBottom,
                pSelectorIndicatorPaint);

        }


        TabSection pSelectedTab;
        public TabSection SelectedTab
        {
            get { return pSelectedTab; }
        }

        /// <summary>
        /// The setters below re-run ProjectElements only when the value actually changes.
        /// </summary>
        int pSelectorIndicatorX;
        public int SelectorIndicatorX
        {
            get { return pSelectorIndicatorX; }
            set
            {
                if (value != pSelectorIndicatorX)
                {
                    pSelectorIndicatorX = value;
                    ProjectElements(false);
                }
            }
        }

        int pSelectorIndicatorY;
        public int SelectorIndicatorY
        {
            get { return pSelectorIndicatorY; }
            set
            {
                if (value != pSelectorIndicatorY)
                {
                    pSelectorIndicatorY = value;
                    ProjectElements(false);
                }
            }
        }

        public bool OnTouch(View view, MotionEvent e)
        {
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    pDownX = e.GetX();
                    pDownY = e.GetY();
                    // Subtracts the scroll offset to turn the screen x into layout x; with offset
                    // -16, a touch at 50 tests position 66.
                    var selectedTabs = pClickableTabs.GetElemetsByHintTest(pDownX - pStartPointOffset, pDownY, 0);
                    if (selectedTabs.Count > 0)
                        pSelectedTabDown = (TabSection)selectedTabs[0];
                    else pSelectedTabDown = null;
                    break;
                case MotionEventActions.Move:
                float x = e.GetX();
                // Dragging starts once x moves 10 or more pixels from pDownX; after that every
                // Move scrolls, whatever the distance.
                if (pIsMoving || !(x > (pDownX - 10)) || !(x < (pDownX + 10)))
                {
                    pIsMoving = true;
                    if (x > pDownX)
                    {
                        // Scrolling right adds 8 while the offset is negative; once it is zero or
                        // more, it is set back to 0, so it can be slightly positive for a single
                        // frame (-4 becomes 4, then 0).
                        if (pStartPointOffset < 0)
                        {
                            pStartPointOffset += 8;
                        }
                        else
                        {
                            pStartPointOffset = 0;
                        }
                    }
                    else if (x < pDownX)
                    {
                        // Each Move to the left shifts the strip a fixed 8 pixels.
                        pStartPointOffset -= 8;
                    }
                    Invalidate();

                }
                break;
                case MotionEventActions.Up:
                {
                    // A tap on a cell selects it and raises the event only if the selection
                    // actually changes.
                    if (!pIsMoving && pSelectedTabDown != null)
                    {
                        if (pSelectedTab != pSelectedTabDown)
                        {
                            pSelectedTab = pSelectedTabDown;

                            // notify event
                            NotifyOnSelectedSectionChanged();
                        }
                        pSelectedTabDown = null;
                        Invalidate();
                    }
                    else
                    {
                        // After a drag, or a tap outside every cell, only the drag state is reset.
                        pSelectedTabDown = null;
                        pIsMoving = false;
                    }
                }
                break;
            }

                // Consuming every event keeps the Move and Up events of the gesture coming to this
                // listener.
                return true;
        }
    }
}
