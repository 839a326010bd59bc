/*
 * Provides a swipeable page container: a transparent RelativeLayout fills the view and holds an
 * EFlipViewViewPager, with an EFlipViewIndicator overlaid along its bottom edge. Pages come from
 * one of two adapters. LoadViews installs an EFlipViewAdapter over the attached widget's children,
 * and SetItemsSource installs an EFlipViewInfiniteAdapter that builds pages from a template type
 * and a data list. Pager scroll and selection events first move the indicator's selected dot and
 * are then re-raised as this view's own events. AttachedWidget must be set before either adapter
 * is created, because both read it in their constructors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using AndroidX.ViewPager.Widget;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System.Collections;
using Android.Content.Res;
using Color = Android.Graphics.Color;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// Page transformer for vertical paging. For pages within one position of the current one,
    /// TranslationX = width * -position cancels the pager's horizontal offset, and TranslationY
    /// moves the page vertically instead. For position 0.5 on a 1000x2000 page, TranslationX is
    /// -500 and TranslationY is 1000, so the page sits half a page lower instead of half a page to
    /// the right.
    /// </summary>
    internal class VerticalPageTransformer : Java.Lang.Object, ViewPager.IPageTransformer
    {
        public void TransformPage(View view, float position)
        {
            // Pages outside [-1,1] only get their alpha set to 1 and keep whatever translation was
            // applied to them earlier.
            if (position < -1)
            { // [-Infinity,-1)
              // This page is way off-screen to the left.                
                view.Alpha = 1;
            }
            else if (position <= 1) // [-1,1]
            {                
                view.Alpha = 1;
                view.TranslationX = view.Width * -position;
                float yPosition = position * view.Height;
                view.TranslationY = yPosition;                
            }
            else
            { // (1,+Infinity]
              // This page is way off-screen to the right.                
                view.Alpha = 1;                
            }
        }
    }

    // FlipView Container
    public class EFlipView : ViewGroup, IViewBase, IAddSubViewController
    {
        #region member         

        /// <summary>
        /// Geometry behind the IViewBase properties. pWidth and pHeight are written by
        /// OnSizeChanged and used by OnMeasure and OnLayout.
        /// </summary>
        int pLeft, pTop, pWidth, pHeight, pClipPaddingLeft, pClipPaddingTop, pClipPaddingRight, pClipPaddingBottom;
        Style pStyle;
        BaseWidget pAttachedWidget;

        RelativeLayout pContainer;
        /// <summary>
        /// Internal so that EFlipViewInfiniteAdapter can read the pager's current width and height
        /// when it sizes a page.
        /// </summary>
        internal EFlipViewViewPager pPager;
        /// <summary>
        /// Created in InitEFlipView; SetPagerColor and SetPagerIndicatorSize push their values to
        /// it again.
        /// </summary>
        EFlipViewIndicator pPagerIndicatior;
        /// <summary>
        /// Only LoadViews sets this field. SetItemsSource installs a different adapter on the pager
        /// without touching it, so the NotifyDataSetChanged calls made through pViewAdapter only
        /// reach the children-based adapter.
        /// </summary>
        EFlipViewAdapter pViewAdapter;
        Paint painterBorder;
        Paint painterBackground;

        #endregion
        #region Properties

        /// <summary>
        /// The color is kept in pPagerIndicatorColor even when no indicator exists yet. The
        /// ARGBColor channels are passed to Color in R, G, B, A order.
        /// </summary>
        public void SetPagerColor(ARGBColor color)
        {
            pPagerIndicatorColor = new Color(color.R, color.G, color.B, color.A);

            if (pPagerIndicatior != null)
            {
                pPagerIndicatior.SetColor(pPagerIndicatorColor);
            }
        }

        /// <summary>
        /// Forwarded to the ViewPager, which keeps that many pages instantiated on each side of the
        /// current one.
        /// </summary>
        public void SetOffscreenPageLimit(int pageCount)
        {
            pPager.OffscreenPageLimit = pageCount;
        }

        public void SetPagerIndicatorSize(int size)
        {
            pPagerIndicatorSize = size;
            if (pPagerIndicatior != null)
            {
                pPagerIndicatior.SetSize(pPagerIndicatorSize);
            }
        }

        public event EventHandler SizeChanged;
        public event EventHandler<AndroidX.ViewPager.Widget.ViewPager.PageSelectedEventArgs> PageSelected;
        public event EventHandler<AndroidX.ViewPager.Widget.ViewPager.PageScrolledEventArgs> PageScrolled;

        /// <summary>
        /// Pager Indicator Color
        /// </summary>
        Color pPagerIndicatorColor = Color.White;
        /// <summary>
        /// Pager indicator MAx Size
        /// </summary>
        int pPagerIndicatorSize = 2;

        com.zalvono.ui.Orientation pOrientation = com.zalvono.ui.Orientation.Horizontal;

        #endregion

        public EFlipView(Context context)
            : base(context)
        {
            InitEFlipView(context);
        }

        public EFlipView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            InitEFlipView(context);
        }

        private void InitEFlipView(Context context)
        {
            // Both values go through the device's vertical layout measure. The first becomes the
            // indicator's bottom margin and the second its fixed height.
            int oneDpInPixel = (int)ZALVONOApplication.GetInstance().DeviceInfo.LayoutMeasureY(5);
            int twentyFiveDpInPixel = (int)ZALVONOApplication.GetInstance().DeviceInfo.LayoutMeasureY(30);
                        
            painterBorder = new Paint();
            painterBackground = new Paint();            
            
            ViewGroup.LayoutParams layoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.FillParent);
            
            pContainer = new RelativeLayout(context);
            pContainer.LayoutParameters = layoutParameters;
            pContainer.SetBackgroundColor(Color.Transparent);            
            pContainer.SetPadding(0, 0, 0, 0);
            // The container is this view's single direct child, so OnMeasure and OnLayout size it
            // to the whole view.
            base.AddView(pContainer);

            RelativeLayout.LayoutParams viewParameters = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.FillParent, RelativeLayout.LayoutParams.FillParent);
            viewParameters.SetMargins(0, 0, 0, 0);
            pPager = new EFlipViewViewPager(context);
            pPager.LayoutParameters = viewParameters;
            
            pPager.SetPadding(0, 0, 0, 0);
            pPager.SetBackgroundColor(Color.Transparent);

            // Subscribed once here. The handlers update the indicator before re-raising the events
            // to subscribers.
            pPager.PageSelected += pPager_PageSelected;
            pPager.PageScrolled += pPager_PageScrolled;
            
            // Full width and fixed height, aligned to the parent's bottom. The indicator is added
            // after the pager, so it is drawn over the pager's lower edge.
            RelativeLayout.LayoutParams indicParameters = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.FillParent, twentyFiveDpInPixel);
            indicParameters.SetMargins(2, 2, 2, oneDpInPixel);
            indicParameters.AddRule(LayoutRules.AlignParentBottom);

            pPagerIndicatior = new EFlipViewIndicator(context);
            pPagerIndicatior.LayoutParameters = indicParameters;
            pPagerIndicatior.SetPadding(0, 0, 0, 0);
            pPagerIndicatior.SetBackgroundColor(Color.Transparent);
            pPagerIndicatior.SetColor(pPagerIndicatorColor);
            pPagerIndicatior.SetSize(pPagerIndicatorSize);
            pPagerIndicatior.Visibility = ViewStates.Visible;

            pContainer.AddView(pPager);
            pContainer.AddView(pPagerIndicatior);
        }

        public com.zalvono.ui.Orientation Orientation
        {
            get
            {
                return pOrientation;
            }
            set
            {
                // The pager receives the same orientation. Vertical installs
                // VerticalPageTransformer, and any other value removes the transformer by passing
                // null. The true argument asks ViewPager to draw pages in reverse order.
                pOrientation = value;
                pPager.Orientation = pOrientation;

                switch (pOrientation)
                {
                    case com.zalvono.ui.Orientation.Vertical:
                        pPager.SetPageTransformer(true, new VerticalPageTransformer());                        
                        this.pPager.Invalidate();
                        break;
                    default:
                        pPager.SetPageTransformer(true, null);                        
                        this.pPager.Invalidate();
                        break;
                }
            }
        }

        public void DisableUserSwipe()
        {
            this.pPager.DisableUserSwipe();
        }

        public void NotifyDataSetChanged()
        {
            // An adapter must already be installed by LoadViews or SetItemsSource, since Adapter
            // is dereferenced directly.
            this.pPager.Adapter.NotifyDataSetChanged();
        }

        /// <summary>
        /// The request is dropped unless the view has a parent and an attached widget that itself
        /// has a parent view. It is also dropped while that parent view is running its measure
        /// pass, so requests raised during measuring are ignored. Otherwise the parent's measure
        /// state is reset before the normal layout request.
        /// </summary>
        public override void RequestLayout()
        {
            if (Parent == null)
                return;
            if (AttachedWidget == null)
                return;
            if (AttachedWidget.ParentView == null)
                return;
            if (AttachedWidget.ParentView.IsOnMeasureRunning)
                return;

            this.AttachedWidget.ParentView.ResetMeasure();
            base.RequestLayout();
        }

        public void SelectPage(int index, bool animated)
        {
            // With animated true the pager scrolls smoothly to the page; otherwise it jumps
            // straight to it.
            pPager.SetCurrentItem(index, animated);
        }

        public EFlipViewIndicator PageIndicator
        {
            get
            {
                return pPagerIndicatior;
            }
        }

        void pPager_PageScrolled(object sender, AndroidX.ViewPager.Widget.ViewPager.PageScrolledEventArgs e)
        {
            // The indicator follows the pager whether or not something is subscribed to
            // PageScrolled, and PageSelected below works the same way.
            pPagerIndicatior.SetSelectedIndex(e.Position);
            // The event is re-raised with this view as sender rather than the inner pager.
            if (PageScrolled != null)
            {
                PageScrolled(this, e);
            }
        }

        void pPager_PageSelected(object sender, AndroidX.ViewPager.Widget.ViewPager.PageSelectedEventArgs e)
        {
            pPagerIndicatior.SetSelectedIndex(e.Position);
            if (PageSelected != null)
            {
                PageSelected(this, e);
            }
        }

        #region AddSubView
        /// <summary>
        /// Installs a fresh EFlipViewAdapter over the attached FlipView's children. The old adapter
        /// is released only after the pager holds the new one, and FreeMemory drops its references
        /// to this view and its widget.
        /// </summary>
        internal void LoadViews()
        {
            EFlipViewAdapter tmp = this.pViewAdapter;
            this.pViewAdapter = new EFlipViewAdapter(this);
            pPager.Adapter = this.pViewAdapter;
            
            if (tmp != null)
                tmp.FreeMemory();
        }

        // Called when the size of this view has changed (to set this size) 
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {            
            // The stored size feeds OnMeasure and OnLayout. SizeChanged is raised afterwards, so
            // handlers already read the new values through Width and Height.
            pWidth = w;
            pHeight = h;

            if (SizeChanged != null)
                SizeChanged(this, EventArgs.Empty);
        }
               

        // Default this method to just draw the view
        protected override void OnDraw(Android.Graphics.Canvas canvas)
        {
            // The background is drawn before the default drawing and the border after it, as in
            // the other containers.
            UISupport.DoBackgroundFromStyle(pAttachedWidget, this, canvas, pStyle, painterBackground);

            base.OnDraw(canvas);
            
            UISupport.DoBorderFromStyle(this.AttachedWidget, this, canvas, pStyle, painterBorder);
        }

        /// <summary>
        /// A new EFlipViewInfiniteAdapter for the template and list is always installed. The
        /// indicator's dot count is set to the list's count, or to 0 for a null list.
        /// </summary>
        internal void SetItemsSource(Type ItemTemplate, IList ItemsSource)
        {
            EFlipViewInfiniteAdapter tmp = null;
                        
            tmp = pPager.Adapter as EFlipViewInfiniteAdapter;

            if (tmp != null && tmp.ItemTemplate.ToString()!=ItemTemplate.ToString())
            {
                tmp = null;
            }                                  
            
            tmp = new EFlipViewInfiniteAdapter(this, ItemTemplate, ItemsSource);
            pPager.Adapter = tmp;
            pPagerIndicatior.SetPageCount(ItemsSource == null ? 0 : ItemsSource.Count);

            // This reaches the adapter just installed. Its GetItemPosition returns PositionNone,
            // so the pager rebuilds every page.
            this.NotifyDataSetChanged();
        }
       

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {            
            // The stored size is reported and forced on the container, starting at 0x0 until a
            // size is known.
            SetMeasuredDimension(this.pWidth, this.pHeight);
            MeasureChildren(MeasureSpec.MakeMeasureSpec(this.pWidth, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(this.pHeight, MeasureSpecMode.Exactly));
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            for (int i = 0; i < ChildCount; i++)
            {
                View child = GetChildAt(i);
                if (child.Visibility != Android.Views.ViewStates.Gone)
                    child.Layout(0, 0, this.pWidth, this.pHeight);
            }
        }

        #region IViewBase Members

        public BaseWidget AttachedWidget
        {
            get
            {
                return pAttachedWidget;
            }
            internal set
            {
                // The same widget, cast to FlipView, is handed to the indicator, which reads its
                // Indicator settings when drawing. A widget that is not a FlipView makes this cast
                // throw.
                pAttachedWidget = value;
                this.pPagerIndicatior.ParentFlipView = (FlipView)value;
            }
        }

        /// <summary>
        /// Marks the widget as belonging to this FlipView and refreshes the children-based adapter
        /// if one is installed. The page view itself is added later by that adapter's
        /// InstantiateItem.
        /// </summary>
        public  void AddControl(iWidget widget)
        {
            ((BaseWidget)widget).FlipView = (FlipView)this.AttachedWidget;

            View view = (View)widget.NativeControl;

            if (pViewAdapter != null)
            {
                this.pViewAdapter.NotifyDataSetChanged();
            }
        }

        /// <summary>
        /// Clears the widget's FlipView link and refreshes the children-based adapter, whose Count
        /// then reflects the current children.
        /// </summary>
        public  void RemoveControl(iWidget widget)
        {
            ((BaseWidget)widget).FlipView = null;
            View view = (View)(widget.NativeControl);
            if (pViewAdapter != null)
            {
                pViewAdapter.NotifyDataSetChanged();
            }
        }
                
        /// <summary>
        /// Clearing swaps in a fresh children-based adapter instead of removing views directly.
        /// </summary>
        public void Clear()
        {
            LoadViews();
        }

        public Style Style
        {
            get
            {
                return null;
            }
            // Stores the style for OnDraw and applies its background immediately through
            // UISupport.
            set
            {
                pStyle = value;
                UISupport.ApplyBackGroundStyle(AttachedWidget, this, pStyle);
            }
        }

        /// <summary>
        /// Clip padding, Left, Top and the translate values are only stored in this class.
        /// </summary>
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

        int pTranslateX;
        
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

        int pTranslateY;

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

        /// <summary>
        /// Calls base.RequestLayout directly, which bypasses the guards in the RequestLayout
        /// override, then refreshes the children-based adapter if present.
        /// </summary>
        public void ResumeLayout(bool NotifyLayoutUpdate)
        {
            base.RequestLayout();
            if (this.pViewAdapter != null)
            {
                pViewAdapter.NotifyDataSetChanged();
            }
        }

        /// <summary>
        /// Overridden to request a layout and refresh the children-based adapter. It does not call
        /// base.Invalidate itself.
        /// </summary>
        public override void Invalidate()
        {
            base.RequestLayout();
            if (this.pViewAdapter != null)
            {
                pViewAdapter.NotifyDataSetChanged();
            }
        }

        public void DisableStandardRecognizers()
        {
        }

        public void DisableInteraction()
        {
        }

        /// <summary>
        /// Same mapping as in the other views: Gone and any unknown state read as Collapse, and
        /// unmatched values leave the state unchanged on set.
        /// </summary>
        public com.zalvono.ui.Visibility ZALVONOVisibility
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
            set
            {
                switch (value)
                {
                    case com.zalvono.ui.Visibility.Visible:
                        this.Visibility = Android.Views.ViewStates.Visible;
                        break;
                    case com.zalvono.ui.Visibility.Collapse:
                        this.Visibility = Android.Views.ViewStates.Gone;
                        break;
                    case com.zalvono.ui.Visibility.Invisible:
                        this.Visibility = Android.Views.ViewStates.Invisible;
                        break;
                }
            }
        }
        #endregion
        #endregion
    }
}
