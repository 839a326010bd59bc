/*
 * Draws a horizontally centred row of page dots, one per page, with the selected page's dot in
 * SelectedColor and at ActiveCircleSize. Sizes and spacing come from ParentFlipView's Indicator
 * settings and are scaled through the device layout measure. ParentFlipView must therefore be set
 * before the first draw or layout change; EFlipView sets it when its widget is attached. EFlipView
 * moves the selection through SetSelectedIndex and sets the count through SetPageCount.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using Color = Android.Graphics.Color;

namespace com.zalvono.ui.android.controls
{
    public class EFlipViewIndicator : View
    {
        #region member
        
        private  Color pColor;
        /// <summary>
        /// Starting values used until EFlipView pushes real ones: index 1 selected out of four
        /// pages.
        /// </summary>
        int pSelectedIndex = 1, pPageCount = 4, pIndicatorSize = 2;
        #endregion
        #region Properties
               
        public Color Color
        {
            get
            {
                return pColor;
            }
            set
            {
                pColor = value;
                
            }
        }

        public FlipView ParentFlipView
        {
            get;
            set;
        }

        public void SetColor(Color newColor)
        {
            pColor = newColor;
        }

        public int IndicatorSize
        {
            get
            {
                return pIndicatorSize;
            }
            set
            {
                pIndicatorSize = value;
            }
        }

        public void SetSize(int newSize)
        {            
            pIndicatorSize = newSize ;
        }

        #endregion

        public EFlipViewIndicator(Context context)
            : base(context)
        {           
            InitEFlipViewIndicator(context);
        }

        public EFlipViewIndicator(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {         
            InitEFlipViewIndicator(context);
        }

        public EFlipViewIndicator(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {            
            InitEFlipViewIndicator(context);
        }

        private void InitEFlipViewIndicator(Context context)
        {
            // Default dot colors that OnDraw uses until NormalColor or SelectedColor is assigned.
            NormalColor =Color.Blue;

            SelectedColor = Color.Green;
        }

        public Color NormalColor { get; set; }

        public Color SelectedColor { get; set; }

        int pMarginBottom;
        /// <summary>
        /// Write-only; each assignment rebuilds the layout parameters.
        /// </summary>
        public int MarginBottom 
            {
            set
            {
                pMarginBottom = value;
                SetPageIndicatorLayout();
            }
            }

        bool pInvertPosition;
        /// <summary>
        /// Write-only. True aligns the indicator to the parent's top instead of its bottom, and
        /// each assignment rebuilds the layout parameters.
        /// </summary>
        public bool InvertPosition 
        {
            set
            {
                pInvertPosition = value;
                SetPageIndicatorLayout();
            }
        }

        void SetPageIndicatorLayout()
        {
            // Both margins are computed from pMarginBottom through the vertical layout measure and
            // are used as the top and bottom margins.
            int oneDpInPixel = (int)ZALVONOApplication.GetInstance().DeviceInfo.LayoutMeasureY(pMarginBottom);
            int twentyFiveDpInPixel = (int)ZALVONOApplication.GetInstance().DeviceInfo.LayoutMeasureY(pMarginBottom);

            int diameter = Math.Max(ParentFlipView.Indicator.CircleSize, ParentFlipView.Indicator.ActiveCircleSize);

            // The height is twice the larger circle size, without device scaling. For example,
            // CircleSize 6 and ActiveCircleSize 10 give a height of 20.
            RelativeLayout.LayoutParams indicParameters = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.FillParent, diameter * 2);
            indicParameters.SetMargins(2, twentyFiveDpInPixel, 2, oneDpInPixel);
            indicParameters.AddRule(this.pInvertPosition ? LayoutRules.AlignParentTop : LayoutRules.AlignParentBottom);
            LayoutParameters = indicParameters;
        }
             
        internal void SetSelectedIndex(int index)
        {
            pSelectedIndex = index;
            // Redraws only while visible; a hidden indicator still records the index for its next
            // draw.
            if (this.Visibility == Android.Views.ViewStates.Visible)
                Invalidate();
        }

        internal void SetPageCount(int index)
        {            
            pPageCount = index;
            // Always redraws, whatever the current visibility.
            Invalidate();            
        }
       
        protected override void OnDraw(Android.Graphics.Canvas canvas)
        {
            base.OnDraw(canvas);

            var deviceInfo = ZALVONOApplication.GetInstance().DeviceInfo;

            var normalSize = this.ParentFlipView.Indicator.CircleSize;
                        
            var activeSize = this.ParentFlipView.Indicator.ActiveCircleSize;
            var margin = this.ParentFlipView.Indicator.DistanceBetweenCircles;

            // Zero means unset. The active size falls back to the normal size, and the spacing
            // falls back to the larger of the two sizes, both before scaling.
            if (activeSize == 0)
                activeSize = normalSize;
            if (margin == 0)
                margin = Math.Max(normalSize, activeSize);

            margin = (int)deviceInfo.LayoutMeasureX(margin);

            var diameter = (int)deviceInfo.LayoutMeasureX(normalSize);

            // Centres the row using the normal diameter for every dot. For example, width 300, 3
            // pages, diameter 20 and margin 10 give (300 - 60 - 20) / 2 = 110.
            int startPosition = (this.Width - diameter * pPageCount - margin * (pPageCount - 1)) / 2;

            for (int i = 0; i < pPageCount; i++)
            {
                var circleColor = (i == pSelectedIndex) ? this.SelectedColor : this.NormalColor;
                var size = (int)deviceInfo.LayoutMeasureX((i == pSelectedIndex) ? activeSize : normalSize) / 2f;

                // A new Paint is allocated for every dot on every draw.
                Paint p = new Paint();
                p.SetStyle(Paint.Style.Fill);
                p.Color = circleColor;
                p.AntiAlias = true;

                // The radius is half the scaled circle size, and each centre sits one radius
                // to the right of startPosition.
                canvas.DrawCircle(startPosition + size, Height / 2, size, p);

                // Steps by the normal diameter plus margin whatever this dot's size, so a larger
                // active dot reaches into the gap on its right.
                startPosition = startPosition + diameter + margin;
            }
        }
    }
}
